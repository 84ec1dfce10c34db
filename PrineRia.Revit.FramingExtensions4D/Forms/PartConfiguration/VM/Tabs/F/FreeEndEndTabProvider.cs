/*
 * Sets up an image-switching tab for free end-end connection sheathing, and its settings refresh
 * method leaves the images untouched.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
	

	/// <summary>
	/// Defines the <see cref="FreeEndEndTabProvider" />.
	/// </summary>
	public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
	{

		public FreeEndEndTabProvider()
		{
			// Same tag string as the start-end inner provider.
			this.TAG = "PartConnectionSettingsTab";
			this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
			// A WPF pack URI folder inside this add-in's own assembly.
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
			this.BaseImageName = "EndConnectionTree_Tab4";
			// Called last, once the image path and name hold this tab's values.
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
