/*
 * Maps between a tab index in the view model and the matching child page of a TabbedPage passed as
 * the converter parameter, giving a two-way binding for the current tab.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace eDVIR.Forms.Converters
{
    public class TabIndexToPageConverter : MvxValueConverter<int, Page>, IValueConverter
    {
        protected override Page Convert(int index, Type targetType, object parameter, CultureInfo culture)
        {
            var tabbedPage = parameter as TabbedPage;
            var children = tabbedPage?.Children;
            // The index must fall in 0..Count-1, so with three tabs an index of 3 or -1 yields
            // null, as does a missing or non-TabbedPage parameter.
            if (children != null && children.Count > 0 && index >= 0 && children.Count - 1 >= index)
            {
                return children.ElementAt(index);
            }
            return null;
        }

        protected override int ConvertBack(Page value, Type targetType, object parameter, CultureInfo culture)
        {
            var tabbedPage = parameter as TabbedPage;
            var children = tabbedPage?.Children;
            if (children != null && children.Contains(value))
            {
                return children.IndexOf(value);
            }
            // A page not among the tabs, or a missing TabbedPage parameter, falls back to index 0.
            return 0;
        }
    }
}
