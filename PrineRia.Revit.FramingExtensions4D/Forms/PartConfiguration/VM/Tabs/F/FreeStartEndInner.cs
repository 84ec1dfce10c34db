/*
 * Sets up an image-switching tab for inner start-end connection sheathing, and its settings
 * refresh method reads nothing and changes nothing.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
	

	/// <summary>
	/// Defines the <see cref="FreeStartEndInner" />.
	/// </summary>
	public class FreeStartEndInner : MouseMoveChangeImageTabBase
	{

		public FreeStartEndInner()
		{
			this.TAG = "PartConnectionSettingsTab";
			// The caption comes from Ac.Mui.Localization, not from FramingLocalizationUtils as in
			// the layout providers.
			this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
			this.BaseImagePath =
				"pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
			this.BaseImageName = "EndConnectionTree_Tab1";
			// Called last, after the caption, path and name are assigned.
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
