namespace PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// One advanced (CNC export) setting set, as the settings window edits it.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
