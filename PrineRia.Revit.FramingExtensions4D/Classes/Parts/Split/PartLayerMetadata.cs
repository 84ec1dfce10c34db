namespace PrineRia.Revit.FramingExtensions4D.Classes.Parts.Split
{
    /// <summary>
    /// What the settings window needs to know of the layer a part belongs to.
    /// </summary>
    public class PartLayerMetadata
    {
        /// <summary>
        /// The layer lies on the inner side of the host (else the outer side).
        /// </summary>
        public bool IsInnerSide { get; set; }
    }
}
