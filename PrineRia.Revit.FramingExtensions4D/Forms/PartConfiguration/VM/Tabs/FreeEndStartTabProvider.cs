using PrineRia.Wpf.Extensions.Base;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Free-end connection tab. Its tag PartConnectionSettingsTab is shared with the corner and
    /// T-connection tabs, so the tag alone does not tell them apart. The default images are
    /// EndConnectionTree_Tab3_2D.png and _3D.png under Tabs\EndConnection\Free-End-Outer-Inner.
    /// </summary>
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
                

        public FreeEndStartTabProvider() : base()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = PrineRia.Revit.FramingExtensions4D.Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing", "");
            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
           
        }        
    }

    /// <summary>
    /// Takes all four values as arguments and applies the default images in the constructor. The
    /// path and name therefore have to be passed in here, not set afterwards.
    /// </summary>
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {
        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName) : base()
        {
            TAG = tag;
            DisplayName = displayName;
            BaseImagePath = baseImagePath;
            BaseImageName = baseImageName;
            SetDefaultImages();
        }
    }
}
