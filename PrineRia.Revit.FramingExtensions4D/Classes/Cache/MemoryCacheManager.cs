/*
 * Implements the cache manager contract; it has no members of its own.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Cache
{
    public class MemoryCacheManager : ICacheManager
    {
    }
}
