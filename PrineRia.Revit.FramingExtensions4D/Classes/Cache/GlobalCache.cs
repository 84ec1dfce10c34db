/*
 * Holds one shared ICacheManager that is created as a MemoryCacheManager on first read and reused
 * afterwards.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Cache
{
    public static class GlobalCache
    {
        /// <summary>
        /// Stays null until the CacheManager getter is first read.
        /// </summary>
        private static ICacheManager _cacheManager;

        public static ICacheManager CacheManager
        {
            get
            {
                if (_cacheManager == null)
                {
                    _cacheManager = new MemoryCacheManager();
                }
                return _cacheManager;
            }
        }
    }
}
