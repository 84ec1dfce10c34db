/*
 * Defines the exterior sheathing nailing tab, whose tab caption and group box caption are both
 * chosen by the caller. Each caption is given as a localization key together with a default text,
 * and both are passed on to FramingLocalizationUtils.GetString. The tag is fixed, and the images
 * use the same base name as the CNC nailing tab. RefreshTabImages takes an AdvancedConfigVM and
 * changes nothing.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The key and default text for the tab caption come first, followed by the pair for the
        /// group box.
        /// </summary>
        public ExteriorSheatingNailingTab ( string displayNameMlCode, string displayNameDefault,string groupBoxNameMlCode,string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString ( displayNameMlCode, displayNameDefault );
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            
            // Runs after the image path and name have been assigned.
            SetDefaultImages ();
        }
        public void RefreshTabImages ( AdvancedConfigVM settings )
        {
        }
    }
}
