/*
 * Names a layer position, each with a fixed integer value from 0 to 5.
 */
using PrineRia.Geometry;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace PrineRia.ElementUtils
{
    //--------------------------------------------------------------------------------
    /// <exclude />
    public enum LayerType
    {
        /// <summary>
        /// Zero, so a default LayerType value is Undifiend.
        /// </summary>
        Undifiend = 0,
        Top = 1,
        Bottom = 2,
        Interior = 3,
        Exterior = 4,
        Side = 5
    }
}
