/*
 * Holds one process-wide cache provider. It is resolved from the Windsor container through
 * FactoryHelper on the first read of CacheProvider and reused after that.
 */
using Castle.Windsor;

namespace ZENLANIX.System.Caching
{
    public static class Cache
    {
        private static ICacheProvider cacheProvider;

        public static ICacheProvider CacheProvider
        {
            get 
            {
                if(cacheProvider==null)
                {
                    cacheProvider = FactoryHelper.GetCacheProvider();
                }
                return cacheProvider;
            }
        } 
    }
}
