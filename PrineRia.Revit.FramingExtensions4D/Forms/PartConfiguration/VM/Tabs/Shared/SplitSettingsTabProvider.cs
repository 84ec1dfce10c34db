/*
 * Sets up the tab tagged SplitSettingsTab. Its caption comes from FramingLocalizationUtils with
 * the key globalCaptionSpecialLayout and the text "Special Layout", and its default images are
 * Sheathing_LayoutTree_Tab2_2D.png and _3D.png under Tabs\SheathingLayout.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider() : base()
        {
            TAG = "SplitSettingsTab";
            DisplayName = PrineRia.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
          
        }
    }
}
