/*
 * Holds two values of possibly different types whose equality ignores order. Equals also accepts
 * the swapped match, and the hash XORs both halves, which gives the same result either way.
 */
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
            // Example: (1, 2) equals (2, 1); object.Equals lets null halves compare without
            // throwing.
            return object.Equals(first, other.first) && object.Equals(second, other.second)
                || object.Equals(first, other.second) && object.Equals(second, other.first);
        }

        public override int GetHashCode() {
            return (first == null ? 0 : first.GetHashCode()) ^ (second == null ? 0 : second.GetHashCode());
        }
    }
}
