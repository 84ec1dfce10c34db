/*
 * Enums that describe which way rebars run and how a rebar's plane lies when seen from the view.
 */
using Autodesk.Revit.DB.Structure;

namespace PrineRia.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars {
    public enum DirectionOfRebars
    {
        Horizontal,
        Vertical,
        Diagonal,
        FromViewer
    }

    public enum RebarPlanePossitionFromViewPerspective
    {
        Horizontal,
        Vertical,
        FrontBack,
        Diagonal
    }
}
