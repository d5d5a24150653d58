namespace PrivaRel.Core.Services
{
    /// <summary>
    /// String key-value cache; the bool results report whether the operation took effect rather
    /// than throwing.
    /// </summary>
    public interface ICacheService
    {
        /// <summary>
        /// 获取缓存
        /// </summary>
        /// <param name="key">缓存Key</param>
        /// <returns></returns>
        string Get(string key);
        /// <summary>
        /// 缓存
        /// </summary>
        /// <param name="key">cache key</param>
        /// <param name="value">cache value</param>
        /// <returns></returns>
        bool Set(string key,string value);
        /// <summary>
        /// 删除指定缓存
        /// </summary>
        /// <param name="key">cache key</param>
        /// <returns></returns>
        bool Delete(string key);
        /// <summary>
        /// 清空缓存
        /// </summary>
        /// <returns></returns>
        bool Clear();
    }
}
