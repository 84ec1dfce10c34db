/*
 * Builds the outer sheathing tab for sheathing marks, and its settings refresh method takes a
 * configuration but leaves the tab unchanged.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
	using PrineRia.Revit.FramingExtensions4D.Classes.Utils;

	

	/// <summary>
	/// Defines the <see cref="SheatingMarkOuterTabProvider" />.
	/// </summary>
	public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
	{

		public SheatingMarkOuterTabProvider()
		{
			// Same tag as the inner mark provider, and the caption key and image name tell the two
			// apart.
			this.TAG = "SheatingMarkTab";
			this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
			this.BaseImageName = "Sheathing_LayoutTree_Tab2";
			// Runs after all four assignments.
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
