/*
 * Distinguishes a standalone rebar from rebars belonging to path or area systems.
 */
namespace PrineRia.Revit.SmartAssemblies.TMP.Rebars
{
    public enum RebarSystemType
    {
        Rebar = 0,
        RebarInSystemPath = 1,
        RebarInSystemArea = 2
    }
}
