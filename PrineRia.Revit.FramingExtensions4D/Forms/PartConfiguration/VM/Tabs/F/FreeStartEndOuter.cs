/*
 * Defines the outer sheathing start/end connection tab. It sets the tag
 * "PartConnectionSettingsTab", takes its caption from Localization by key only, and loads images
 * from the end connection folder. RefreshTabImages takes a SheathingConfigurationVM and changes
 * nothing.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.Wpf.Extensions;
using Ac.Mui;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter ()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString ( "globalCaptionStartEndConnectionOuterSheathing" );
            
            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";

            // Runs after the image path and name have been assigned.
            SetDefaultImages ();
        }

        public void RefreshTabImages ( SheathingConfigurationVM settings )
        {
        }
    }
}
