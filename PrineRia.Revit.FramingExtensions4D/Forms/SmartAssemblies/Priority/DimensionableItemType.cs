/*
 * Declares no named values, so its default is zero.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    public enum DimensionableItemType
    {
    }
}
