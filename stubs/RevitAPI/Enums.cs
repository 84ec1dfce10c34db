// Stand-in for the host program's API (Revit): enumerations, with the values that the code, its tests and the example model name.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        OST_Walls = -2000011,
        OST_Floors = -2000032,
        OST_Roofs = -2000035,
        OST_GenericModel = -2000151,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_Dimensions = -2000260,
        OST_PipeCurves = -2008044,
        OST_DuctCurves = -2008000,
        OST_CableTray = -2008130,
        OST_Conduit = -2008132,
    }

    public enum BuiltInParameter
    {
        ALL_MODEL_MARK = -1001203,
        ALL_MODEL_TYPE_MARK = -1002200,
        ALL_MODEL_INSTANCE_COMMENTS = -1010106,
        CURVE_ELEM_LENGTH = -1004005,
    }

    public enum TextAlignFlags { }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType { Steel = 1, Concrete = 2, Wood = 3 }
}
