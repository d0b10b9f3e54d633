/*
 * A cache that keeps nothing: adds and removes report false, lookups miss and yield default(T),
 * and the count stays zero. Active reads true and ignores writes, and only Context is stored.
 */
namespace ZENLANIX.System.Caching
{
    public class NullCacheProvider : ICacheProvider
    {
        #region ICacheProvider Members

        public string Context { get; set; }

        public bool Active { get { return true; } set { } }

        public int ItemsCount { get { return 0; } }

        public void Flush()
        {
        }

        public bool IsInCache(string key)
        {
            return false;
        }

        public T GetData<T>(string key)
        {
            return default(T);
        }

        public bool AddData<T>(string key, T value)
        {
            return false;
        }
        public bool AddData<T>(string key, T value, int seconds)
        {
            return false;
        }
        public bool RemoveData(string key)
        {
            return false;
        }

        #endregion
    }
}
