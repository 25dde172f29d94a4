/*
 * A cache that stores nothing: reads never hit, and writes, removals and clears do nothing.
 */
namespace Selnotec.Cache
{
    /// <summary>
    /// 本缓存类不做任何缓存动作，若无特殊处理或者用户xml配置指定，则此缓存类
    /// 为缓存默认的IOC实现
    /// </summary>
    public class NoCache: ICache
    {
        #region ICache Members

        public T Get<T>(string key, Creation<T> getNewObject) {
            // The factory runs on every call with this key, because no earlier result is kept.
            return getNewObject();
        }

        public T Get<T>(string key) {
            // Always a miss: null or the type's zero value.
            return default(T);
        }

        public void Set<T>(string key, T t) {
            
        }

        public void Clear() {
            
        }

        public void Remove(string key) {
            
        }

        #endregion


    
    }
}
