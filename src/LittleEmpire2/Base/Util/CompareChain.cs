namespace LittleEmpire2.Base.Util
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Compares by the keys in the order they were added; a later key only breaks ties. A key
    /// added without a direction takes the chain's.
    /// </summary>
    public class CompareChain<T> : IComparer<T>
    {
        private bool ascending;
        private List<Comparison<T>> keys = new List<Comparison<T>>();

        public CompareChain(bool ascending)
        {
            this.ascending = ascending;
        }

        public CompareChain<T> Add<TKey>(Func<T, TKey> key)
        {
            return this.Add<TKey>(key, this.ascending);
        }

        public CompareChain<T> Add<TKey>(Func<T, TKey> key, bool ascending)
        {
            Comparer<TKey> comparer = Comparer<TKey>.Default;
            this.keys.Add((x, y) => ascending ? comparer.Compare(key(x), key(y)) : comparer.Compare(key(y), key(x)));
            return this;
        }

        public int Compare(T x, T y)
        {
            foreach (Comparison<T> comparison in this.keys)
            {
                int num = comparison(x, y);
                if (num != 0)
                {
                    return num;
                }
            }
            return 0;
        }
    }
}
