using System;
using System.Runtime.Caching;

namespace DRAVILOR.Crm.Infrastructure
{
    /// <summary>
    /// Values shared by the whole process for a time, in MemoryCache.Default.
    /// </summary>
    public static class MemoryCacheHelper
    {
        /// <summary>
        /// The cached value, or default(T) when it is missing, expired or of another type.
        /// </summary>
        public static T GetValue<T>(string key)
        {
            object value = MemoryCache.Default.Get(key);
            return value is T ? (T)value : default(T);
        }

        public static void SetValue(string key, object value, int seconds)
        {
            MemoryCache.Default.Set(key, value, DateTimeOffset.Now.AddSeconds(seconds));
        }
    }
}
