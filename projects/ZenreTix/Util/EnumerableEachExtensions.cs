using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Util
{
    /// <summary>
    /// Runs an action on every item of a sequence as a step of a chain.
    /// </summary>
    public static class EnumerableEachExtensions
    {
        /// <summary>
        /// Runs the action on every item at once and returns the same items, so further calls
        /// (such as ToArray) see them changed.
        /// </summary>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            var list = items as IList<T> ?? items.ToList();
            foreach (var item in list)
                action(item);
            return list;
        }

        /// <summary>
        /// The same as ForEach.
        /// </summary>
        public static IEnumerable<T> Each<T>(this IEnumerable<T> items, Action<T> action)
        {
            return items.ForEach(action);
        }
    }
}
