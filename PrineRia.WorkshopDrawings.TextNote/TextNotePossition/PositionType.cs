namespace PrineRia.WorkshopDrawings.TextNote.TextNotePossition
{
    /// <summary>
    /// Side of the dimension the text note is placed on.
    /// </summary>
    public enum PositionType
    {
        Top,
        Bottom,
        Left,
        Right
    }
}
