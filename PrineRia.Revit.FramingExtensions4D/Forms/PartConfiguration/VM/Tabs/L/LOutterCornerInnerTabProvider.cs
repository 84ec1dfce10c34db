/*
 * Sets up the tab with the caption key globalCaptionOuterInnerSheating under the shared tag
 * PartConnectionSettingsTab. Its defaults are LConnectionTree_Tab1_2D.png and _3D.png under
 * Tabs\L\Outer-Corner-Inner-Sheating.
 */
using PrineRia.Wpf.Extensions.Base;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider() : base()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            // Called last because it builds the image paths from BaseImagePath and BaseImageName
            // as set just above.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
           
        }
    }
}
