/*
 * Negates a bool in both binding directions, for use as an MvvmCross converter or, through
 * IValueConverter, directly from Xamarin.Forms XAML.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace eDVIR.Forms.Converters
{
    public class InvertBooleanConverter: MvxValueConverter<bool, bool>, IValueConverter
    {
        protected override bool Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value;
        }

        /// <summary>
        /// Negation is its own inverse, so true written back from the view becomes false in the
        /// source.
        /// </summary>
        protected override bool ConvertBack(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value;
        }
    }
}
