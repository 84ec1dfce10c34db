/*
 * Extension methods that decide from a CalculateFormulasForEnds value whether formulas apply at
 * the start, the end, or both.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing
{
    public static class CalculateFormulasForEndsExtensions
    {
        /// <summary>
        /// Both counts for each side, so with Both this and IsEndCalculatable are true, while End
        /// makes only IsEndCalculatable true.
        /// </summary>
        public static bool IsStartCalculatable(this CalculateFormulasForEnds enu)
        {
            return enu == CalculateFormulasForEnds.Both || enu == CalculateFormulasForEnds.Start;
        }

        public static bool IsEndCalculatable(this CalculateFormulasForEnds enu)
        {
            return enu == CalculateFormulasForEnds.Both || enu == CalculateFormulasForEnds.End;
        }
    }
}
