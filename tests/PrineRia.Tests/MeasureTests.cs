/*
 * Drives the single-element measurer over a fake document holding one beam whose location curve
 * runs from (1,2,0) to (4,6,0). Each test builds a fresh measurer and runs it in one committed
 * transaction. It then checks the dimension's value, its type and view, and that the dimension was
 * added to the document.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.ElementExtentions;
using PrineRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using PrineRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PrineRia.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace PrineRia.Tests
{
    public class MeasureTests
    {
        readonly Document _doc = new Document();
        readonly ElementMeasureRule _rule;
        readonly Element _beam;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own document, rule and
        /// beam.
        /// </summary>
        public MeasureTests()
        {
            _doc.ActiveView = _doc.AddElement(new View());
            _rule = new ElementMeasureRule { DimensionType = _doc.AddElement(new DimensionType()) };
            _beam = _doc.AddElement(new FamilyInstance { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 2, 0), new XYZ(4, 6, 0))) });
        }

        List<Dimension> Measure(Element element, View view)
        {
            var docH = new DocumentContainer(new UIApplication(new UIDocument(_doc)), false, true);
            var measurer = new SingleElementMeasurerGeneric(docH, _rule, new DimensionTypesRepository(_doc), view);
            using (var t = new Transaction(_doc, "Measure"))
            {
                t.Start();
                // The null-conditional keeps a null result null instead of an empty list, which
                // the null-element test relies on.
                var result = measurer.Measure(element)?.ToList();
                t.Commit();
                return result;
            }
        }

        [Fact]
        public void Measure_DimensionsTheLocationCurveInTheGivenView()
        {
            var view = _doc.AddElement(new View());
            var d = Assert.Single(Measure(_beam, view));
            // The curve spans dx 3 and dy 4, so its length is sqrt(9 + 16) = 5, compared to nine
            // decimal places.
            Assert.Equal(5, d.Value.Value, 9);
            Assert.Same(_rule.DimensionType, d.DimensionType);
            Assert.Same(view, d.View);
            Assert.Same(d, _doc.GetElement(d.Id));
        }

        [Fact]
        public void Measure_WithoutView_UsesTheActiveView()
        {
            var d = Assert.Single(Measure(_beam, null));
            Assert.Equal(5, d.Value.Value, 9);
            Assert.Same(_doc.ActiveView, d.View);
        }

        [Fact]
        public void Measure_NullElement_ReturnsNullAndAddsNothing()
        {
            Assert.Null(Measure(null, _doc.ActiveView));
            Assert.Empty(_doc.Elements.OfType<Dimension>());
        }
    }
}
