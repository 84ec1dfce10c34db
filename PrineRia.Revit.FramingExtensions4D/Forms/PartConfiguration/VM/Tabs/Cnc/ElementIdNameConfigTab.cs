/*
 * Defines the element identification tab with a fixed tag, a localized caption with a default
 * text, and the mark image set. Its RefreshTabImages method accepts a SheathingConfigurationVM and
 * leaves the tab as it is. No group box caption is set.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public  ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification","Element Identification");

            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            
            // Runs after the image path and name have been assigned.
            SetDefaultImages ();
        }

        public void RefreshTabImages ( SheathingConfigurationVM settings )
        {
        }
    }
}
