/*
 * Decides whether an element's category may host a smart detail. MepHangers configurations accept
 * pipes, ducts, cable trays and conduits, while every other type accepts walls, floors, roofs,
 * structural framing and columns.
 */
using Autodesk.Revit.DB;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// The host categories each kind of smart detail configuration can be placed on.
    /// </summary>
    public static class SmartDetailSupportedCategories
    {
        private static readonly BuiltInCategory[] DetailHosts =
        {
            BuiltInCategory.OST_Walls, BuiltInCategory.OST_Floors, BuiltInCategory.OST_Roofs,
            BuiltInCategory.OST_StructuralFraming, BuiltInCategory.OST_StructuralColumns
        };

        private static readonly BuiltInCategory[] MepHangerHosts =
        {
            BuiltInCategory.OST_PipeCurves, BuiltInCategory.OST_DuctCurves,
            BuiltInCategory.OST_CableTray, BuiltInCategory.OST_Conduit
        };

        public static bool IsCategorySupported(Element element, SmartDetailsConfigurationType configType)
        {
            // A null element, or one with no category, is never supported.
            if (element?.Category == null)
                return false;
            var categories = configType == SmartDetailsConfigurationType.MepHangers ? MepHangerHosts : DetailHosts;
            // The category id is cast to BuiltInCategory and looked up. For example, a pipe under
            // MepHangers is found at an index of zero or more, so the result is true.
            return System.Array.IndexOf(categories, (BuiltInCategory)element.Category.Id.IntegerValue) >= 0;
        }
    }
}
