using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace PrineRia.ElementUtils
{
    //--------------------------------------------------------------------------------
    /// <exclude />
    public enum RebarOrientation
    {
        /// <exclude />
        Horizontal = 0,
        /// <exclude />
        Vertical,
        /// <exclude />
        None
    }
}
