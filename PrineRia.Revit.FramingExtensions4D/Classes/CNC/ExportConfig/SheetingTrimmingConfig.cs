namespace PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// One sheathing trimming rule and the sheathing layers it applies to.
    /// </summary>
    public class SheetingTrimmingConfig
    {
        public string Uid { get; set; }
        public TrimmingLayers ValidForLayers { get; set; } = new TrimmingLayers();
    }
}
