/*
 * Settings for fetching vertical members, with opening settings created by default.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class VerticalLinesFetchSettings
    {
        public OpeningLinesFetchSettings OpeningSettings { get; set; } = new OpeningLinesFetchSettings();
    }
}
