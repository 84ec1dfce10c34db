/*
 * Keeps the host kind and structural material of the running tool in static fields that the whole
 * add-in shares. It also offers tests on those fields and a host name derived from them.
 */
using Autodesk.Revit.DB.Structure;

namespace PrineRia.Revit.FramingExtensions4D
{
    /// <summary>
    /// The host kind and the tool material the current session works with.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static Frame.FrameHostType FRAME_HOST_TYPE = Frame.FrameHostType.WallFrame;
        public static StructuralMaterialType TOOL_MATERIAL = StructuralMaterialType.Wood;

        public static bool IsSteelTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Concrete;
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == Frame.FrameHostType.RoofFrame;
        }

        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case Frame.FrameHostType.FloorFrame: return "Floor";
                case Frame.FrameHostType.RoofFrame: return "Roof";
                // Wall is also the answer for Wood_Frame, which shares WallFrame's value, and for
                // any value outside the enum.
                default: return "Wall";
            }
        }
    }
}
