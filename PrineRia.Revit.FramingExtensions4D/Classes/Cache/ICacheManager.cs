/*
 * Marker contract for cache managers; it declares no members.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Cache
{
    public interface ICacheManager
    {
    }
}
