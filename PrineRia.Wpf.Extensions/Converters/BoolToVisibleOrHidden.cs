/*
 * Converts between bool and Visibility for WPF bindings, choosing Hidden rather than Collapsed for
 * false.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace PrineRia.Wpf.Extensions.Converters
{
    /// <summary>
    /// true gives Visible, anything else Hidden (the element keeps its space).
    /// </summary>
    public class BoolToVisibleOrHidden : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Back conversion gives true only for Visible; Hidden, Collapsed and non-Visibility
            // values give false.
            return value is Visibility v && v == Visibility.Visible;
        }
    }
}
