/*
 * Sets up the inner sheathing tab for additional opening offsets, and it differs from the outer
 * provider only in caption key and base image name.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
	using PrineRia.Revit.FramingExtensions4D.Classes.Utils;

	

	/// <summary>
	/// Defines the <see cref="AdditionalOpeningOffsetInnerTabProvider" />.
	/// </summary>
	public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
	{

		public AdditionalOpeningOffsetInnerTabProvider()
		{
			// Shared with the outer provider, so the tag alone does not tell inner from outer.
			this.TAG = "AdditionalOpeningOffsetTab";
			this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
			this.BaseImageName = "Sheathing_LayoutTree_Tab1";
			// Called last, after the image folder and name are set.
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
