/*
 * Declares the DimensioningType enum, which defines no named values.
 */
namespace PrineRia.Revit.SmartAssemblies.TMP.DimensionSystem
{
    public enum DimensioningType
    {
    }
}
