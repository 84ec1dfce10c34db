/*
 * Builds the outer sheathing tab for additional opening offsets, mirroring the inner provider
 * except for caption key and base image name.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
	using PrineRia.Revit.FramingExtensions4D.Classes.Utils;

	

	/// <summary>
	/// Defines the <see cref="AdditionalOpeningOffsetOutterTabProvider" />.
	/// </summary>
	public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
	{

		public AdditionalOpeningOffsetOutterTabProvider()
		{
			// Same tag string as the inner provider.
			this.TAG = "AdditionalOpeningOffsetTab";
			this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
			// Tab2 here against Tab1 on the inner provider, while the folder is the same.
			this.BaseImageName = "Sheathing_LayoutTree_Tab2";
			// Runs after every property above is assigned.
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
