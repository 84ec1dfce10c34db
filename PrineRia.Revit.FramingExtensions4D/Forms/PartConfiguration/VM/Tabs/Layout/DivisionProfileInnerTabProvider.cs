/*
 * Sets up the inner sheathing tab for division profiles, and its caption key, image folder and
 * image name match the other inner layout providers, so only the tag sets it apart.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
	using PrineRia.Revit.FramingExtensions4D.Classes.Utils;

	

	/// <summary>
	/// Defines the <see cref="DivisionProfileInnerTabProvider" />.
	/// </summary>
	public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
	{

		public DivisionProfileInnerTabProvider()
		{
			this.TAG = "DivisionProfileTab";
			this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
			this.BaseImageName = "Sheathing_LayoutTree_Tab1";
			// Called last, once path and name are assigned, and the refresh method below makes no
			// further image changes.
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
