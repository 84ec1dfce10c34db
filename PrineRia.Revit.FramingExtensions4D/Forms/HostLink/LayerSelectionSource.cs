namespace PrineRia.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// Where a layer was picked in the host link panel.
    /// </summary>
    public enum LayerSelectionSource
    {
        Row,
        SheathingPaneling
    }
}
