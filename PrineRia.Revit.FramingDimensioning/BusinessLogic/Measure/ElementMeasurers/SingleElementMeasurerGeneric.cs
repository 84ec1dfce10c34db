/*
 * Measures one Revit element according to a single measure rule, optionally in a given view. Each
 * Measure call builds a new ElementMeasurerGeneric from the container's UI document and sets its
 * dimension type, looked up by the rule's dimension type id. It then returns whatever
 * MeasureElement produces. The four constructor values are stored as given and shared by every
 * call.
 */
using System.Collections.Generic;
using PrineRia.Common.ValueProviders.Implementations;
using PrineRia.Common.ValueProviders.Interfaces;
using PrineRia.ElementExtentions;
using PrineRia.Geometry;
using PrineRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PrineRia.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric:IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;
    
        
        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// Adds measurements to the given element
        /// 
        /// </summary>
        /// <param name="item"></param>
        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null for a null item, so callers get null rather than an empty sequence.
            IList<Dimension> result = null;
            
            if (item is not null)
            {
                ElementMeasurerGeneric measurer = null;
                // A view, when present, is passed in wrapped in a QuickProvider; otherwise the
                // measurer is built without one.
                if(_view is not null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view)  );
                        
                }
                else
                {
                     measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }
                // The dimension type is assigned before MeasureElement runs.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                result = measurer.MeasureElement(item, _measurementRule, _view);
            }


            return result;
        }
    }
}
