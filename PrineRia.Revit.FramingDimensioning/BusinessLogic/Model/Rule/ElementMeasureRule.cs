/*
 * Holds the dimension type a measuring rule asks dimensions to use.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
