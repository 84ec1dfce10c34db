namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// An opening of a frame: the opening element's UniqueId, its box (x, y, z) and its settings.
    /// </summary>
    public class FrameOpening
    {
        public string Uid { get; set; }
        public double[] Min { get; set; }
        public double[] Max { get; set; }
        public OpeningInstanceSettings InstanceSettings { get; set; } = new OpeningInstanceSettings();
    }
}
