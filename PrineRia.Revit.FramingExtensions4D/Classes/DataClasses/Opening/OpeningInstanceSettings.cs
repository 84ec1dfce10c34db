/*
 * Per-opening settings; the resolve type defaults to DeleteFrameEnd, its first value.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    public class OpeningInstanceSettings
    {
        public OpeningFrameEndIntersectsResolveType FrameEndIntersectionResolveType { get; set; }
        public bool BuildInPlace { get; set; }
    }
}
