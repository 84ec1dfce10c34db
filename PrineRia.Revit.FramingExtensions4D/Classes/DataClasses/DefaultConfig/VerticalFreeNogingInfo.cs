/*
 * Vertical free nogging info holding fetch settings, created with defaults.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class VerticalFreeNogingInfo
    {
        public VerticalLinesFetchSettings Settings { get; set; } = new VerticalLinesFetchSettings();
    }
}
