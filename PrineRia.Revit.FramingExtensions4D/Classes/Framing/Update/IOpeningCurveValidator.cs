/*
 * Decides whether a curve may be used for a frame.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
