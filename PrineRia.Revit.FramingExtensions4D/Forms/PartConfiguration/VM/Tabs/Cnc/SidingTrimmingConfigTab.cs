/*
 * Defines the siding trimming tab with a fixed tag, a localized caption with a default text, and
 * the siding trimming image set. RefreshTabImages takes an AdvancedConfigVM and changes nothing.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SidingTrimmingConfigTab ()
        {
            TAG = "SidingTrimmingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString ( "globalCaptionSidingTrimming","Siding Trimming" );

            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "SidingTrimming_Tab";
            
            // Runs after the image path and name have been assigned.
            SetDefaultImages ();
        }

        public void RefreshTabImages ( AdvancedConfigVM settings )
        {
        }
    }
}
