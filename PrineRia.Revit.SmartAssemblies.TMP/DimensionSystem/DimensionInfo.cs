/*
 * Declares DimensionInfo for the dimension system; it holds no members.
 */
namespace PrineRia.Revit.SmartAssemblies.TMP.DimensionSystem
{
    public class DimensionInfo
    {
    }
}
