/*
 * Names a choice of start, end, or both ends.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing
{
    public enum CalculateFormulasForEnds
    {
        Start,
        End,
        Both,
    }
}
