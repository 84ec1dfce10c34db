/*
 * Sets up a tab with the tag PartConnectionSettingsTab and the caption key
 * globalCaptionTConnectionInnerSheating. Its default images are TConnectionTree_Tab1_2D.png and
 * _3D.png under Tabs\T, with the folder subject to the switch in MouseMoveChangeImageTabBase.
 */
using PrineRia.Wpf.Extensions.Base;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider() : base()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
           
        }
    }
}
