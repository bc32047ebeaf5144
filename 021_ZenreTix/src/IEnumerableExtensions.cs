using System;
using System.Collections.Generic;

namespace ZenreTix
{
    /// <summary>
    /// Extension methods on sequences.
    /// </summary>
    public static class IEnumerableExtensions
    {
        /// <summary>
        /// A dictionary of the items by key that, unlike ToDictionary, accepts duplicate keys: the
        /// last item with a key wins.
        /// </summary>
        public static Dictionary<TKey, TValue> ToDictionaryPermissive<TKey, TValue>(this IEnumerable<TValue> items, Func<TValue, TKey> keySelector, IEqualityComparer<TKey> comparer = null)
        {
            var result = new Dictionary<TKey, TValue>(comparer ?? EqualityComparer<TKey>.Default);
            if (items != null)
            {
                foreach (var item in items)
                    result[keySelector(item)] = item;
            }
            return result;
        }

        /// <summary>
        /// The items in consecutive batches of at most <paramref name="size"/> items.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> items, int size)
        {
            if (size < 1)
                throw new ArgumentOutOfRangeException(nameof(size));

            var batch = new List<T>(size);
            foreach (var item in items)
            {
                batch.Add(item);
                if (batch.Count == size)
                {
                    yield return batch;
                    batch = new List<T>(size);
                }
            }
            if (batch.Count > 0)
                yield return batch;
        }

        /// <summary>
        /// Every combination that takes one item from each sequence, in sequence order: {1, 2} and
        /// {a, b} give (1, a), (1, b), (2, a), (2, b). No sequences give one empty combination.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> CartesianProduct<T>(this IEnumerable<IEnumerable<T>> sequences)
        {
            IEnumerable<IEnumerable<T>> result = new[] { Enumerable.Empty<T>() };
            foreach (var sequence in sequences)
            {
                var current = sequence;
                result = result.SelectMany(prefix => current, (prefix, item) => prefix.Concat(new[] { item }));
            }
            return result;
        }
    }
}
