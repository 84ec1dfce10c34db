/*
 * INVALID is zero, so an unset field of this enum reads as INVALID. The other values follow in
 * order from 1.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// Kinds of assembly views.
    /// </summary>
    public enum RevitAssemblyViewType
    {
        INVALID = 0,
        ElevFront,
        ElevBack,
        ElevLeft,
        ElevRight,
        ViewPlanTop,
        ViewPlanBottom,
        DetailSectionA,
        DetailSectionB,
        PlanDetail
    }
}
