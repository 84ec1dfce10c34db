/*
 * Flag enums that classify cuts and the directions in which an opening is cut.
 */
using System;

namespace PrineRia.Revit.SmartAssemblies.TMP.DimensionSystem
{
    [Flags]
    public enum OpeningCutType
    {
        /// <summary>
        /// Zero means no direction; the others combine bitwise, so Front|Vertical is 5.
        /// </summary>
        INVALID = 0,
        Front = 1,
        Horizontal = 1 << 1,
        Vertical = 1 << 2,
    }
    
    [Flags]
    public enum TypeOfCut
    {
        INVALID = 0,
        Opening, Hole, Cut
    }
}
