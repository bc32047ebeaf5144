/*
 * Wraps an object array as a single hash key. The hash is the XOR of the parts' hash codes,
 * computed once. Two keys are equal when they have the same length and each part Equals the part
 * at the same position. XOR ignores order, so ("a","b") and ("b","a") share a hash but are not
 * equal.
 */
using System.Collections.Generic;

namespace ZenreTix.Util
{
    // Generic key object for such purposes as HashTable
    // https://blogs.msdn.microsoft.com/ericlippert/2011/02/28/guidelines-and-rules-for-gethashcode/
    public class ComplexKey
    {
        private readonly object[] _keys;
        private readonly int      _hashCode;

        public IEnumerable<object> Keys => _keys;

        public override string ToString() => string.Format("{0:X8}: {1}", _hashCode, string.Join(", ", _keys));

        public ComplexKey(object[] keys)
        {
            // The array is stored as is, not copied, and every part must be non-null; changing a
            // part later leaves the stored hash stale.
            _keys = keys;
            for (var i = 0; i < _keys.Length; i++)
                _hashCode ^= _keys[i].GetHashCode();
        }

        public override int GetHashCode() => _hashCode;

        public override bool Equals(object obj)
        {
            var other = obj as ComplexKey;
            if (other != null && other._keys.Length == _keys.Length)
            {
                for (var i = 0; i < _keys.Length; i++)
                {
                    if (!other._keys[i].Equals(_keys[i]))
                        return false;
                }
                return true;
            }
            return false;
        }
    }
}
