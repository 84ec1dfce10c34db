using PrineRia.Geometry;
using Autodesk.Revit.DB;

namespace PrineRia.ElementUtils
{
    //--------------------------------------------------------------------------------
    /// <exclude />
    public struct ShiftDimensionLineItem
    {
        /// <exclude />
        public XYZ _dimVec;
        /// <exclude />
        public Plane _dimPlane;
        /// <exclude />
        public XYZ _elementToDimVec;
        /// <exclude />
        public XYZ _shiftVec;
        /// <exclude />
        public double _distanceToShift;
        /// <exclude />
        public double _realOffset;
        /// <exclude />
        public double _neededOffset;
    }
}
