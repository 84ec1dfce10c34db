namespace PrineRia.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// Viewing direction of a view; opposite views share a value.
    /// </summary>
    public enum ViewTypeAbstarct
    {
        INVALID = 0,
        FrontBack,
        LeftRight,
        TopBottom
    }
}
