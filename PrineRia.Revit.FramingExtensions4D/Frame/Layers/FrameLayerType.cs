namespace PrineRia.Revit.FramingExtensions4D.Frame.Layers
{
    /// <summary>
    /// The kind of a layer of a framed host.
    /// </summary>
    public enum FrameLayerType
    {
        Frame,
        SecondaryFrame,
        Nailer,
        Siding,
        VerticalSiding,
        WoodLog,
        Batting,
        Paneling,
        Sheathing,
        Membrane
    }

    public static class FrameLayerTypeExtensions
    {
        /// <summary>
        /// Sheet layers (sheathing boards and membranes) are set up in the sheathing settings.
        /// </summary>
        public static bool IsSheathing(this FrameLayerType layerType)
        {
            return layerType == FrameLayerType.Sheathing || layerType == FrameLayerType.Membrane;
        }
    }
}
