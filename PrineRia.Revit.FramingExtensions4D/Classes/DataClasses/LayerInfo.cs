namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class LayerInfo
    {
        /// <summary>
        /// The layer of the host that the frame is built on.
        /// </summary>
        public string MainLayer { get; set; }
    }
}
