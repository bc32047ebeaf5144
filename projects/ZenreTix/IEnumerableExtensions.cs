using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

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
        /// As ToDictionaryPermissive, for an async sequence and with a value selector: the last
        /// item with a key wins.
        /// </summary>
        public static async Task<Dictionary<TKey, TValue>> ToDictionaryPermissiveAsync<TSource, TKey, TValue>(this IAsyncEnumerable<TSource> items, Func<TSource, TKey> keySelector, Func<TSource, TValue> valueSelector, CancellationToken cancellationToken = default)
        {
            var result = new Dictionary<TKey, TValue>();
            await foreach (var item in items.WithCancellation(cancellationToken))
                result[keySelector(item)] = valueSelector(item);
            return result;
        }

        /// <summary>
        /// True when the sequence holds at least one of the candidates.
        /// </summary>
        public static bool ContainsAny<T>(this IEnumerable<T> items, IEnumerable<T> candidates)
        {
            var set = new HashSet<T>(items);
            foreach (var candidate in candidates)
            {
                if (set.Contains(candidate))
                    return true;
            }
            return false;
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
        /// As ToDictionaryPermissive, with a value selector: the last item with a key wins.
        /// </summary>
        public static Dictionary<TKey, TValue> ToDictionaryPermissive<TSource, TKey, TValue>(this IEnumerable<TSource> items, Func<TSource, TKey> keySelector, Func<TSource, TValue> valueSelector, IEqualityComparer<TKey> comparer = null)
        {
            var result = new Dictionary<TKey, TValue>(comparer ?? EqualityComparer<TKey>.Default);
            if (items != null)
            {
                foreach (var item in items)
                    result[keySelector(item)] = valueSelector(item);
            }
            return result;
        }

        /// <summary>
        /// The index of the first item the predicate accepts; <paramref name="notFound"/> when none does.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> items, Func<T, bool> predicate, int notFound)
        {
            int index = 0;
            foreach (var item in items)
            {
                if (predicate(item))
                    return index;
                index++;
            }
            return notFound;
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

        /// <summary>
        /// Every ordering of the first <paramref name="maxItems"/> items, each followed by the
        /// remaining items in their own order: {a, b} gives (a, b) and (b, a). No items give one
        /// empty ordering.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Permute<T>(this IEnumerable<T> items, int maxItems)
        {
            var list = items.ToList();
            var head = list.Take(maxItems).ToList();
            var tail = list.Skip(maxItems).ToList();
            return PermuteAll(head).Select(ordering => ordering.Concat(tail));
        }

        private static IEnumerable<IEnumerable<T>> PermuteAll<T>(List<T> items)
        {
            if (items.Count == 0)
            {
                yield return Enumerable.Empty<T>();
                yield break;
            }
            for (int i = 0; i < items.Count; i++)
            {
                var first = items[i];
                var rest = new List<T>(items);
                rest.RemoveAt(i);
                foreach (var ordering in PermuteAll(rest))
                    yield return new[] { first }.Concat(ordering);
            }
        }
    }
}
