/*
 * Compares Revit lines in hash-based collections, leaving equality to LineUtils.AreLinesEqual and
 * hashing each line from the text of its endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PrineRia.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // If reading either endpoint throws, the hash falls back to the line object's own hash
            // code.
            return obj.GetHashCode();
        }
    }
}
