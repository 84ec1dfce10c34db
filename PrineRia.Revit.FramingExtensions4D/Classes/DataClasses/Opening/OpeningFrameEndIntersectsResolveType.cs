namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// What goes when the frame-end members cross the opening.
    /// </summary>
    public enum OpeningFrameEndIntersectsResolveType
    {
        DeleteFrameEnd,
        DeleteOpeningElements,
    }
}
