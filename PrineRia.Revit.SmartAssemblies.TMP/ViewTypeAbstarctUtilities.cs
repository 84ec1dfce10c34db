/*
 * Collapses an assembly view type into one of three paired orientations, front/back, left/right or
 * top/bottom, so opposite views share one value; anything unmatched yields INVALID.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.WorkShop;

namespace PrineRia.Revit.SmartAssemblies.TMP
{
    public static class ViewTypeAbstarctUtilities
    {
        public static ViewTypeAbstarct GetViewPosition(RevitAssemblyViewType assViewType)
        {

            // The helper predicates run before the switch, so any type they accept is classified
            // by them even if a case below also lists it.
            if (AssemblyViewTypeUtiltes.IsDetailSectionA(assViewType))
            {
                return ViewTypeAbstarct.FrontBack;
            }

            if (AssemblyViewTypeUtiltes.IsDetailSectionB(assViewType))
            {
                return ViewTypeAbstarct.LeftRight;
            }

            if (AssemblyViewTypeUtiltes.IsPlanDetail(assViewType))
            {
                return ViewTypeAbstarct.TopBottom;
            }

            switch (assViewType)
            {

                case RevitAssemblyViewType.ElevFront:
                case RevitAssemblyViewType.ElevBack:
                    return ViewTypeAbstarct.FrontBack;

                case RevitAssemblyViewType.ViewPlanTop:
                case RevitAssemblyViewType.ViewPlanBottom:
                    return ViewTypeAbstarct.TopBottom;

                case RevitAssemblyViewType.ElevLeft:
                case RevitAssemblyViewType.ElevRight:
                    return ViewTypeAbstarct.LeftRight;

                // Types not listed above fall through here, so callers get INVALID rather than an
                // exception.
                default:
                    return ViewTypeAbstarct.INVALID;
            }
        }
    }
}
