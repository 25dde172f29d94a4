namespace Selnotec.Cache
{
    /// <summary>
    /// 对象创建方法
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public delegate T Creation<T>();

    /// <summary>
    /// 缓存接口
    /// </summary>
    public interface ICache
    {
      /// <summary>
      /// getNewObject supplies the value on a cache miss; NoCache calls it on every lookup.
      /// </summary>
      T Get<T>(string key, Creation<T> getNewObject);

      T Get<T>(string key);

      void Set<T>(string key,T t);

      void Clear();

      void Remove(string key);

    }
}
