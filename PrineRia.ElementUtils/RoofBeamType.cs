using Autodesk.Revit.DB;
using System;

namespace PrineRia.ElementUtils
{
    //--------------------------------------------------------------------------------
    /// <exclude />
    [Flags]
    public enum RoofBeamType
    {
        /// <exclude />
        Undefined = 0x0,
        /// <exclude />
        Rafter = 0x1,
        /// <exclude />
        Hip = 0x2,
        /// <exclude />
        Valley = 0x4,
        /// <exclude />
        Ridge = 0x8,
        /// <exclude />
        Trimer = 0x10,
        /// <exclude />
        Girder = 0x20,
        /// <exclude />
        Sleeper = 0x40
    }
}
