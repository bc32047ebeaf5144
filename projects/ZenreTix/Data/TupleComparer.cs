using System;
using System.Collections.Generic;

namespace ZenreTix.Data
{
    /// <summary>
    /// Compares pairs of strings (e.g. preference section and key) item by item with a string comparer.
    /// </summary>
    public sealed class TupleComparer : IEqualityComparer<(string, string)>
    {
        /// <summary>
        /// Both items compared ordinal, ignoring case.
        /// </summary>
        public static readonly TupleComparer OrdinalIgnoreCase = new TupleComparer(StringComparer.OrdinalIgnoreCase);

        private readonly StringComparer _comparer;

        public TupleComparer(StringComparer comparer)
        {
            _comparer = comparer;
        }

        public bool Equals((string, string) x, (string, string) y)
            => _comparer.Equals(x.Item1, y.Item1) && _comparer.Equals(x.Item2, y.Item2);

        public int GetHashCode((string, string) obj)
            => unchecked((_comparer.GetHashCode(obj.Item1 ?? string.Empty) * 397) ^ _comparer.GetHashCode(obj.Item2 ?? string.Empty));
    }
}
