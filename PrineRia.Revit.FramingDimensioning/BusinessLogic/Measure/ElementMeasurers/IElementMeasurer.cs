/*
 * Contract for turning one item into the dimensions that measure it.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
