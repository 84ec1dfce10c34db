namespace PrineRia.Revit.FramingExtensions4D.Frame
{
    /// <summary>
    /// The kind of element a frame is built in. Wood_Frame is the name the tab pictures use for
    /// the wall frame.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame,
        Wood_Frame = WallFrame
    }
}
