/*
 * Supplies an equality comparer for string pairs that forwards to the pair's own Equals and
 * GetHashCode, so ("a","b") and ("b","a") count as the same key in sets and dictionaries.
 */
using System;
using System.Collections.Generic;

namespace Selnotec.DataStructure
{
    /// <summary>
    /// 用来实现两个类型相同元素的Pair. 注意：这种相等比较不存在”先后位置”，
    /// 所以一般只能应用于Equals或GetHashCode的运算中。要确定一个Pair的先后位置，可以能比较自己实现，也可以利用一搬的Comparer接口简单
    /// 实现
    /// </summary>
    public class PairPositionIndependentEqualityComparerString : IEqualityComparer<Pair<string, string>>
    {

        #region IEqualityComparer<Pair<string, string>> Members

        public bool Equals(Pair<string, string> x, Pair<string, string> y) {
            return x.Equals(y);
        }

        public int GetHashCode(Pair<string, string> obj) {
            return obj.GetHashCode();
        }

        #endregion
    }

}
