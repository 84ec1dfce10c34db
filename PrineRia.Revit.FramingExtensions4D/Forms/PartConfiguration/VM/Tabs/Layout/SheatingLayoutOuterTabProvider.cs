/*
 * Prepares the outer sheathing tab for the sheathing layout, and the tag and image folder are
 * shared with the inner provider while caption key and image name differ.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
	using PrineRia.Revit.FramingExtensions4D.Classes.Utils;

	

	/// <summary>
	/// Defines the <see cref="SheatingLayoutOuterTabProvider" />.
	/// </summary>
	public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
	{

		public SheatingLayoutOuterTabProvider()
		{
			this.TAG = "SheathingLayoutTab";
			this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
			// Tab2 against Tab1 on the inner layout tab.
			this.BaseImageName = "Sheathing_LayoutTree_Tab2";
			// Called only after every property above is set.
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
