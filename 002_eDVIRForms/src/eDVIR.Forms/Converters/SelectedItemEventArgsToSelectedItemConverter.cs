/*
 * Unwraps a list's SelectedItemChangedEventArgs into the selected item, so the bound target
 * receives the item rather than the event arguments.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace eDVIR.Forms.Converters
{
    public class SelectedItemEventArgsToSelectedItemConverter : IMvxValueConverter, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var e = value as SelectedItemChangedEventArgs;
            return e.SelectedItem;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one direction is supported, so any attempt to convert back throws.
            throw new NotSupportedException();
        }
    }
}
