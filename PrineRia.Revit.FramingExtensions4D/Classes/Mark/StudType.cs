/*
 * Kinds of frame member; INVALID is the default value.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        INVALID,
        TopStud,
        BottomStud,
        VerticalStud,
        NoggingStud,
        /// <summary>
        /// The frame-end member kind that FramingUpdater tests against openings.
        /// </summary>
        WallEndFEnd,
        HeaderStud,
        TopSupportHeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        TopCrippleStud,
        BottomCripleStud,
    }
}
