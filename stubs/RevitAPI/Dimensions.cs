// Stand-in for the host program's API (Revit): dimensions, their types and references, tags and detail curves.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class DimensionType : ElementType { }

    public partial class Dimension : Element
    {
        public DimensionType DimensionType { get; internal set; }
        public View View { get; internal set; }
        public double? Value { get; internal set; }
    }

    public partial class IndependentTag : Element { }

    public partial class DetailCurve : Element { }

    public partial class Reference
    {
        internal Reference(XYZ point) { ElementId = ElementId.InvalidElementId; GlobalPoint = point; }
    }

    public partial class ReferenceArray
    {
        internal readonly List<Reference> Items = new List<Reference>();
        public void Append(Reference reference) { Items.Add(reference); }
    }

    public abstract partial class Curve
    {
        public Reference GetEndPointReference(int index) => new Reference(GetEndPoint(index));
    }

    public partial class Document
    {
        public Creation.Document Create => new Creation.Document(this);
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public partial class Document
    {
        private readonly DB.Document _doc;
        internal Document(DB.Document doc) { _doc = doc; }

        /// <summary>Adds a dimension measuring, along the line, from the first to the last reference's point.</summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            _doc.CheckModifiable();
            var first = references.Items[0].GlobalPoint;
            var last = references.Items[references.Items.Count - 1].GlobalPoint;
            // With more than two references this stub still sets one Value, the first-to-last span
            // along the line, whereas Revit gives a null Value for a multi-segment dimension.
            return _doc.AddElement(new Dimension
            {
                Category = new Category(BuiltInCategory.OST_Dimensions),
                View = view,
                DimensionType = dimensionType,
                TypeId = dimensionType.Id,
                Value = System.Math.Abs((last - first).DotProduct(line.Direction))
            });
        }
    }
}
