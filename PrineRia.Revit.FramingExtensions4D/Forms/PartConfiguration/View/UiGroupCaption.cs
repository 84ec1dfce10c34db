namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// An option group of a settings view with the picture suffixes shown while the pointer is
    /// over it (name_2D_DisplayImage.png, name_3D_DisplayImageSecondary.png).
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
