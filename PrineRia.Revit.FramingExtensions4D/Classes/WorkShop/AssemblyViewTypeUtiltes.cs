/*
 * Three equality tests on RevitAssemblyViewType, each true for exactly one value: DetailSectionA,
 * DetailSectionB or PlanDetail. Every other value gives false.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.WorkShop
{
    public static class AssemblyViewTypeUtiltes
    {
        public static bool IsDetailSectionA(RevitAssemblyViewType type) => type == RevitAssemblyViewType.DetailSectionA;

        public static bool IsDetailSectionB(RevitAssemblyViewType type) => type == RevitAssemblyViewType.DetailSectionB;

        public static bool IsPlanDetail(RevitAssemblyViewType type) => type == RevitAssemblyViewType.PlanDetail;
    }
}
