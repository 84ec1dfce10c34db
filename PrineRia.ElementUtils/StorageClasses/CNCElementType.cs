using PrineRia.Geometry;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace PrineRia.ElementUtils.StorageClasses
{
    //--------------------------------------------------------------------------------
    /// <exclude />
    public enum CNCElementType
    {
        /// <exclude />
        none,
        /// <exclude />
        chord,
        /// <exclude />
        web,
        /// <exclude />
        plate,
        /// <exclude />
        hole,
        /// <exclude />
        stud,
        /// <exclude />
        log,
        /// <exclude />
        frameBeam,
        /// <exclude />
        detail,
        /// <exclude />
        panel,
        /// <exclude />
        sheathing
    }
}
