/*
 * Creates a dimension between a curve's two end references in a view, using the dimension type set
 * on the instance. Creating it needs an open transaction.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Creates dimensions of the set dimension type.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _doc;

        public DimensionType DimensionType { get; set; }

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public Dimension Dimension(View view, Curve curve)
        {
            var references = new ReferenceArray();
            references.Append(curve.GetEndPointReference(0));
            references.Append(curve.GetEndPointReference(1));
            // The dimension line runs straight through the curve's end points, so for an arc it is
            // the chord.
            var line = Line.CreateBound(curve.GetEndPoint(0), curve.GetEndPoint(1));
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
