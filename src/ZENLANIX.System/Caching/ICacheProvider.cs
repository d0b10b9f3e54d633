/*
 * Declares a keyed cache contract: typed reads and adds, optional lifetime in seconds, removal,
 * flush, item count and an active flag.
 */
namespace ZENLANIX.System.Caching
{
    public interface ICacheProvider
    {
        string Context { get; set; }
        bool Active { get; set; }
        int ItemsCount { get; }
        void Flush();
        bool IsInCache(string key);
        T GetData<T>(string key);
        bool AddData<T>(string key, T value);
        bool AddData<T>(string key, T value, int seconds);
        bool RemoveData(string key);
    }
}
