/*
 * Defines the nailers marking tab. Its TAG is "NailersMarkingConfigTab", without the "Provider"
 * suffix of the class name, and its caption defaults to "Position Marking". RefreshTabImages takes
 * an AdvancedConfigVM and changes nothing.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public  NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");

            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            
            // Runs after the image path and name have been assigned.
            SetDefaultImages ();
        }

        public void RefreshTabImages ( AdvancedConfigVM settings )
        {
        }
    }
}
