using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
  /// <summary>
  /// Класс, отвечающий за вкладку настройки параметров для компонентов с индексом H,V
  /// </summary>
  public class HipValleyConfigVmTab : MouseMoveChangeImageTabBase
  {
    /// <summary>
    /// Конструктор класса
    /// </summary>
    public HipValleyConfigVmTab()
    {
      // TAG is a fixed literal that names this tab, kept distinct from the marks tab's tag.
      TAG = "HipValleyConfigVmTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
      GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
      // Both base image fields start empty, so no base image is shown until one is chosen.
      BaseImagePath = string.Empty;
      BaseImageName = string.Empty;
      // Runs after the captions and the empty base image are set.
      SetDefaultImages();
    }
  }
}
