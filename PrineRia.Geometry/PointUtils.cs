using Autodesk.Revit.DB;

namespace PrineRia.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// True when the points are the same within the host's tolerance.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ point1, XYZ point2)
        {
            return point1.IsAlmostEqualTo(point2);
        }
    }
}
