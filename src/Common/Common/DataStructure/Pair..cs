using System;

namespace Selnotec.DataStructure
{
    /// <summary>
    /// 一对可以不同类型的值
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="K"></typeparam>
    [Serializable]
    public struct Pair<T, K> : IEquatable<Pair<T, K>>
    {
        public T first;
        public K second;

        public Pair(T t, K k) {
            first = t;
            second = k;
        }

        public bool Equals(Pair<T, K> other) {
            return GetHashCode() == other.GetHashCode();
        }

        public override int GetHashCode() {
            return first.GetHashCode() ^ second.GetHashCode();
        }
    }
}
