/*
 * Defines a tab whose tag, caption and images are the same as ElementIdNameConfigTab's, including
 * the TAG value "ElementIdNameConfigTab". Only the parameter type of RefreshTabImages differs:
 * AdvancedConfigVM here. Any code that finds tabs by TAG cannot tell the two apart.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification","Element Identification");

            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            
            // Runs after the image path and name have been assigned.
            SetDefaultImages ();
        }

        public void RefreshTabImages ( AdvancedConfigVM settings )
        {
        }
    }
}
