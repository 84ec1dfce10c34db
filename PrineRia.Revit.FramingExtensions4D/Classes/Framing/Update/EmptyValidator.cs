/*
 * Validates opening curves by accepting every curve without inspecting it.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // Null curves also pass.
            return true;
        }
    }
}
