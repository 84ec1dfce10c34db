/*
 * Contract for giving a Revit detail curve a line style chosen by name.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    public interface IDetailLineStyleSetter
    {
        void SetDetailLineStyleIfNeeded(DetailCurve line, string lineStyleName);
    }
}
