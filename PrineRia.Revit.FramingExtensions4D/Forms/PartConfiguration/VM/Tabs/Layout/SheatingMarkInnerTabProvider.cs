/*
 * Sets up the inner sheathing tab for sheathing marks, and it shares caption key, folder and image
 * name with the other inner layout providers, differing from them only in its tag.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
	using PrineRia.Revit.FramingExtensions4D.Classes.Utils;

	

	/// <summary>
	/// Defines the <see cref="SheatingMarkInnerTabProvider" />.
	/// </summary>
	public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
	{

		public SheatingMarkInnerTabProvider()
		{
			this.TAG = "SheatingMarkTab";
			this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
			this.BaseImageName = "Sheathing_LayoutTree_Tab1";
			// Called last, after tag, caption, path and name are assigned.
			this.SetDefaultImages();
		}

		/// <summary>
		/// The RefreshTabImages.
		/// </summary>
		/// <param name="settings">The <see cref="SheathingConfigurationVM"/>.</param>
		public void RefreshTabImages(SheathingConfigurationVM settings)
		{
		}
	}
}
