/*
 * Defines the membrane nailing tab with a fixed tag, a localized caption with a default text, and
 * the membrane nailing image set. No group box caption is set, and RefreshTabImages changes
 * nothing.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public  MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            
            // Runs after the image path and name have been assigned.
            SetDefaultImages ();
        }

        public void RefreshTabImages ( AdvancedConfigVM settings )
        {
        }
    }
}
