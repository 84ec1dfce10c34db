namespace PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Which advanced export settings a tree node shows.
    /// </summary>
    public class AdvancedExportSettingsVisibility
    {
    }
}
