/*
 * Passes the sequence's items through lazily and, if there were none, yields a single default(T)
 * instead: an empty int sequence becomes [0], an empty string sequence [null]. The enumerator is
 * disposed before that fallback.
 */
using System.Collections;
using System.Collections.Generic;

namespace ZenreTix.Util
{
    public static partial class CollectionOps
    {
        /// <summary>  <see cref="https://blogs.msdn.microsoft.com/pfxteam/2010/01/26/formercback-iterator-methods-that-yield-at-least-one-element/" />  </summary>
        [System.Obsolete("This method is obsolete and will be removed in a future version.", false)]
        public static IEnumerable<T> AtLeastOne<T>(this IEnumerable<T> sequence)
        {
            bool empty = true;
            using (IEnumerator<T> e = sequence.GetEnumerator())
            {
                while (e.MoveNext())
                {
                    T item = e.Current;
                    empty = false;
                    yield return item;
                }
            }
            if (empty) yield return default(T);
        }
    }
}
