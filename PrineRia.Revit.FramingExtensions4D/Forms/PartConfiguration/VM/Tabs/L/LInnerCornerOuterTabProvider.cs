/*
 * Sets up the tab with the caption key globalCaptionInnerOuterSheating under the shared tag
 * PartConnectionSettingsTab. Its defaults are LConnectionTree_Tab4_2D.png and _3D.png under
 * Tabs\L\Inner-Corner-Outer-Sheating.
 */
using PrineRia.Wpf.Extensions.Base;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider() : base()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            // Called last because it builds the image paths from BaseImagePath and BaseImageName
            // as set just above.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
           
        }

    }
}
