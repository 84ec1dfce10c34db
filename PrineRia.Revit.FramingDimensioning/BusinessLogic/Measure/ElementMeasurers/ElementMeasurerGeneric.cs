using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PrineRia.Common.ValueProviders.Interfaces;
using PrineRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace PrineRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element in a view: the given view, else the provided one, else the active view.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<View> _viewProvider;

        public Dimensioner Dimensioner { get; }

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        /// <summary>
        /// One dimension between the two ends of the element's location curve; none without one.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var result = new List<Dimension>();
            if (element.Location is LocationCurve location)
            {
                var target = view ?? _viewProvider?.GetValue() ?? _uiDoc.ActiveView;
                result.Add(Dimensioner.Dimension(target, location.Curve));
            }
            return result;
        }
    }
}
