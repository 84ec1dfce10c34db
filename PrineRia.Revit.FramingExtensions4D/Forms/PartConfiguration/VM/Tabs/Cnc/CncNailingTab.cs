/*
 * Defines the CNC nailing tab. The constructor sets a fixed tag, uses one localized caption for
 * both the tab and its group box, sets the image folder and base name, and then loads the images.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab ()
        {
            TAG = "CncNailingTab";
            // Only the resource key is passed here, with no default text, while most other tabs
            // supply one.
            DisplayName = FramingLocalizationUtils.GetString ("globalCaptionSheathingCncNailing");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString ("globalCaptionSheathingCncNailing");

            BaseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            
            // Comes after BaseImagePath and BaseImageName are assigned, the same order
            // TreeConfigTabBuilder.Build uses.
            SetDefaultImages ();
        }
    }
}
