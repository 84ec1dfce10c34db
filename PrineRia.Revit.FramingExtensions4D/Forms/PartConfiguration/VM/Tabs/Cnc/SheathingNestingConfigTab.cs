/*
 * Defines the sheathing nesting tab on TreeViewTabProviderBase instead of the image-changing base
 * class, so it sets no image path or name and loads no images. Its tab and group box captions each
 * come from a caller-supplied key and default pair.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	public class SheathingNestingConfigTab : TreeViewTabProviderBase
	{
		public SheathingNestingConfigTab ( string displayNameMlCode,string displayNameDefault,string groupBoxNameMlCode,string groupBoxNameDefault )
		{
			TAG = "SheathingNestingTab";
			DisplayName = FramingLocalizationUtils.GetString ( displayNameMlCode, displayNameDefault );
			GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
		}
	}
}
