/*
 * Turns a LayerType value into a display label for WPF bindings, and can be used inline in XAML
 * because ProvideValue returns this same instance. Interior and Exterior are looked up by key
 * through Ac.Mui.Localization.GetString, with a second argument given alongside each key.
 */
using PrineRia.ElementUtils;
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig.Converters
{
    public class LayerTypeToLabel : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if (value != null && value != DependencyProperty.UnsetValue && value is LayerType)
                {
                    LayerType cltype = (LayerType)value;
                    switch (cltype)
                    {
                        case LayerType.Interior: return Ac.Mui.Localization.GetString("labelInterior", "Interior"); 
                        case LayerType.Exterior: return Ac.Mui.Localization.GetString("labelExterior", "Exterior"); 
                        default: break;
                    }
                }
            }
            catch { }
            // Null, unset, non-LayerType values, other LayerType members, and any exception from
            // the lookup (swallowed by the catch) all end here and return the input unchanged.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // There is no reverse mapping, so a label is passed back as is.
            return value;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
