// Stand-in for the host program's API (Revit): enumerations, with the values that the code and its tests name.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Floors = -2000032,
        OST_Roofs = -2000035,
        OST_Ceilings = -2000038,
        OST_Doors = -2000023,
        OST_Windows = -2000014,
        OST_GenericModel = -2000151,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_Columns = -2000100,
        OST_StructuralFoundation = -2001300,
        OST_DetailComponents = -2002000,
        OST_Dimensions = -2000260,
        OST_TextNotes = -2000300,
        OST_Rebar = -2009000,
        OST_Assemblies = -2000267,
        OST_Parts = -2002136,
        OST_Views = -2000279,
        OST_Lines = -2000051,
        OST_PipeCurves = -2008044,
        OST_DuctCurves = -2008000,
        OST_CableTray = -2008130,
        OST_Conduit = -2008132,
        OST_MechanicalEquipment = -2001140,
        OST_SpecialityEquipment = -2001350,
        OST_Furniture = -2000080,
        OST_Rooms = -2000160,
        OST_Grids = -2000220,
        OST_Levels = -2000240,
    }

    public enum BuiltInParameter
    {
        INVALID = -1,
        ALL_MODEL_MARK = -1001203,
        ALL_MODEL_TYPE_MARK = -1002200,
        ALL_MODEL_INSTANCE_COMMENTS = -1010106,
        ALL_MODEL_TYPE_NAME = -1002002,
        ALL_MODEL_FAMILY_NAME = -1002003,
        SYMBOL_NAME_PARAM = -1002001,
        ELEM_FAMILY_PARAM = -1002051,
        ELEM_TYPE_PARAM = -1002052,
        CURVE_ELEM_LENGTH = -1004005,
        INSTANCE_LENGTH_PARAM = -1001375,
        WALL_USER_HEIGHT_PARAM = -1001300,
        HOST_AREA_COMPUTED = -1012805,
        VIEW_NAME = -1005100,
        VIEW_SCALE = -1005122,
        DIM_VALUE_LENGTH = -1006910,
    }

    public enum ViewType
    {
        Undefined = 0, FloorPlan = 1, EngineeringPlan = 115, AreaPlan = 116, CeilingPlan = 2, Elevation = 3,
        Section = 117, Detail = 118, ThreeD = 4, Schedule = 5, DraftingView = 10, DrawingSheet = 6,
        Legend = 11, Report = 8, ProjectBrowser = 7, SystemBrowser = 12, CostReport = 13, LoadsReport = 14,
        PresureLossReport = 15, PanelSchedule = 16, ColumnSchedule = 17, Walkthrough = 124, Rendering = 125,
        SystemsAnalysisReport = 126, Internal = 214
    }

    public enum TextAlignFlags
    {
        TEF_ALIGN_TOP = 0, TEF_ALIGN_LEFT = 0, TEF_ALIGN_BOTTOM = 1, TEF_ALIGN_CENTER = 2,
        TEF_ALIGN_RIGHT = 4, TEF_ALIGN_MIDDLE = 8
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { NonStructural = 0, Beam = 1, Brace = 2, Column = 3, Footing = 4, UnknownFraming = 5 }
    public enum StructuralMaterialType { Undefined = 0, Steel = 1, Concrete = 2, Wood = 3, Other = 4, PrecastConcrete = 5, Generic = 6, Aluminum = 7 }
}
