/*
 * Stores a join item's start, middle and end points as Revit XYZ values and tests whether a given
 * point matches one of them.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }
        /// <summary>
        /// Returns a new list in start, mid, end order, with unset points included as they are.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ> { StartPoint, MidPoint, EndPoint };
        }

        /// <summary>
        /// Compares against start, then mid, then end using PointUtils.IsTwoPointsEqual, and stops
        /// at the first match.
        /// </summary>
        public bool ContainsPoint(XYZ point)
        {
           return Geometry.PointUtils.IsTwoPointsEqual(StartPoint,point)
                || Geometry.PointUtils.IsTwoPointsEqual(MidPoint, point)
                || Geometry.PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
