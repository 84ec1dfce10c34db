/*
 * Prepares the inner sheathing tab for the sheathing layout: the constructor fills in tag, caption
 * and image location before applying defaults, and the settings refresh is empty.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
	using PrineRia.Revit.FramingExtensions4D.Classes.Utils;

	

	/// <summary>
	/// Defines the <see cref="SheatingLayoutInnerTabProvider" />.
	/// </summary>
	public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
	{

		public SheatingLayoutInnerTabProvider()
		{
			this.TAG = "SheathingLayoutTab";
			this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
			// The same resource folder as all the layout providers.
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
			this.BaseImageName = "Sheathing_LayoutTree_Tab1";
			// Follows the assignments above, so it runs with this tab's path and name already set.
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
