using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
  /// <summary>
  /// Класс, отвечающий за вкладку настройки первой отметки для компонентов с индексом H,V
  /// </summary>
  public class HipValleyMarkConfigurationTab : MouseMoveChangeImageTabBase
  {
    /// <summary>
    /// Конструктор класса
    /// </summary>
    public HipValleyMarkConfigurationTab()
    {
      TAG = "HipValleyMarkConfigurationTab";
      DisplayName = Ac.Mui.Localization.GetString("globalCaptionMarks");
      // The group box reuses the general hip/valley caption, while the tab header alone says
      // "Marks".
      GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
      // No base image at first; only the defaults loaded below apply.
      BaseImagePath = string.Empty;
      BaseImageName = string.Empty;
      SetDefaultImages();
    }
  }
}
