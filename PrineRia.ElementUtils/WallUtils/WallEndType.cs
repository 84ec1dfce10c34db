/*
 * Names a position along a wall, with Invalid set to -1.
 */
using PrineRia.Geometry;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace PrineRia.ElementUtils.WallUtils
{
    //--------------------------------------------------------------------------------
    /// <exclude />
    public enum WallEndType
    {
        /// <summary>
        /// Because Invalid is -1, a default WallEndType value is Start, not Invalid.
        /// </summary>
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2
    }
}
