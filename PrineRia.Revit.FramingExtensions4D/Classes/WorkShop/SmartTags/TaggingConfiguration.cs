/*
 * An empty class that declares no members and holds no settings.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    public class TaggingConfiguration
    {
    }
}
