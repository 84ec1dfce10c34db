/*
 * Builds the outer sheathing tab for division profiles, and the inner provider differs from it
 * only in caption key and image name.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
	using PrineRia.Revit.FramingExtensions4D.Classes.Utils;

	

	/// <summary>
	/// Defines the <see cref="DivisionProfileOuterTabProvider" />.
	/// </summary>
	public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
	{

		public DivisionProfileOuterTabProvider()
		{
			// The tag is the same string as on the inner provider.
			this.TAG = "DivisionProfileTab";
			this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
			// Tab2, as on every outer layout provider, while the inner ones use Tab1.
			this.BaseImageName = "Sheathing_LayoutTree_Tab2";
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
