using PrineRia.ElementUtils;
using PrineRia.Utilities;
using PrineRia.Wpf.Extensions;
using System.Windows;
using System.Windows.Controls;

namespace PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for AdvancedSettingsTabTemplates.xaml
    /// </summary>
    public partial class AdvancedSettingsTabTemplates : ResourceDictionary
    {
    }
}
