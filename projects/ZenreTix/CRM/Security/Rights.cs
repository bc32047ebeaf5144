/*
 * Keeps rights values reachable two ways: by the table or field object itself and by that object's
 * table or field number, which each subclass derives through GetIntKey. Two dictionaries are kept
 * side by side. Lookups try the object key first and fall back to the number, so a caller holding
 * a different object with the same number still finds the value. Keys, Values, enumeration and
 * CopyTo read only the object dictionary, while Count reads only the number dictionary.
 */
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Security
{
    public abstract class Rights<TKey, TValue> : IDictionary<TKey, TValue>
    {
        /// <summary>
        /// Primary store, keyed by the object itself; it is the source for Keys, Values and
        /// enumeration.
        /// </summary>
        private readonly Dictionary<TKey, TValue> _fromTKey = new Dictionary<TKey, TValue>();
        /// <summary>
        /// Secondary store keyed by GetIntKey; when two objects share a number, it holds the value
        /// of whichever was added first.
        /// </summary>
        private readonly Dictionary<int, TValue> _fromTKeyId = new Dictionary<int, TValue>();

        public abstract int GetIntKey(TKey key);

        /// <summary>
        /// Unlike Dictionary.Add, a duplicate key is skipped silently rather than throwing. Each
        /// store is checked on its own, so a new object whose number is already present still
        /// enters the object store, but the number keeps its older value.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            if (!_fromTKey.ContainsKey(key))
                _fromTKey.Add(key, value);
            if (!_fromTKeyId.ContainsKey(GetIntKey(key)))
                _fromTKeyId.Add(GetIntKey(key), value);
        }

        public bool ContainsKey(TKey key) => _fromTKey.ContainsKey(key);

        public ICollection<TKey> Keys => _fromTKey.Keys;

        /// <summary>
        /// Falls back to a number match when the exact object is not stored. For example, if object
        /// A with number 7 is stored and a different object B with number 7 is removed, the scan
        /// finds A, removes it, and then clears entry 7. Only the first match is removed.
        /// </summary>
        public bool Remove(TKey key)
        {
            var ret = _fromTKey.Remove(key);
            if (!ret)
            {
                var intkey = GetIntKey(key);
                foreach (TKey k in _fromTKey.Keys)
                {
                    if (GetIntKey(k) == intkey)
                    {
                        ret = _fromTKey.Remove(k);
                        break;
                    }
                }
            }

            // The number entry goes only after an object entry was really removed, so a failed
            // remove leaves both stores as they were.
            if (ret && _fromTKeyId.ContainsKey(GetIntKey(key)))
                _fromTKeyId.Remove(GetIntKey(key));

            return ret;
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            value = default;

            // Note: ContactSentry seems to use a lot of the key numbers as TKey instead of TableInfo (Database.Table, really), so we fallback on lookup on the number instead
            if (!_fromTKey.TryGetValue(key, out value) && !_fromTKeyId.TryGetValue(GetIntKey(key), out value))
                return false;
            return true;
        }

        public ICollection<TValue> Values => _fromTKey.Values;

        /// <summary>
        /// A missing key reads as default(TValue) instead of throwing KeyNotFoundException. Setting
        /// overwrites both stores, unlike Add.
        /// </summary>
        public TValue this[TKey key]
        {
            get
            {
                TryGetValue(key, out var value);
                return value;
            }
            set
            {
                _fromTKey[key] = value;
                _fromTKeyId[GetIntKey(key)] = value;
            }
        }

        public void Add(KeyValuePair<TKey, TValue> item) => Add(item.Key, item.Value);
        public void Clear() { _fromTKey.Clear(); _fromTKeyId.Clear(); }
        public bool Contains(KeyValuePair<TKey, TValue> item) => ContainsKey(item.Key);
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) => ((ICollection<KeyValuePair<TKey, TValue>>) _fromTKey).CopyTo(array, arrayIndex);
        /// <summary>
        /// Counts distinct numbers, so two stored objects sharing one number count as one.
        /// </summary>
        public int Count => _fromTKeyId.Count;
        public bool IsReadOnly => false;
        public bool Remove(KeyValuePair<TKey, TValue> item) => Remove(item.Key);
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => _fromTKey.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _fromTKey.GetEnumerator();
    }

    public class TableRights : Rights<TableInfo, TableRight>
    {
        /// <summary>
        /// A null key or a key without a Definition maps to 0, so all such keys share number 0.
        /// </summary>
        public override int GetIntKey(TableInfo key) => key?.Definition?.TableNumber ?? 0;
    }

    public class FieldRights : Rights<FieldInfo, FieldRight>
    {
        public override int GetIntKey(FieldInfo key) => key?.Definition?.FieldNumber ?? 0;
    }
}
