/*
 * Gives Dictionary<int, string> a named, non-generic collection contract so that int-to-string
 * maps can be sent by WCF. Instances can be built empty, with a capacity, by copying a dictionary,
 * from parallel key and value sequences, or through a static or extension converter. Both
 * converters return an empty instance for null input. A duplicate key makes Add throw in every
 * path that calls it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// A type-specific implementation of the generic System.Collections.Generic.Dictionary
    /// that takes int as key and string as data.
    ///
    /// We need this to be able to send dictionaries via WCF, as this does not
    /// support service contracts over generic classes.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Name = "IntStringDictionary",
        ItemName="IntStringKeyValuePair",
        KeyName="Key",
        ValueName="Value",
        Namespace = ServiceDefinitions.WebServiceNameSpace)]
    public class IntStringDictionary :
        System.Collections.Generic.Dictionary<int, string>
    {
        public IntStringDictionary() : base() { }
        public IntStringDictionary(int capacity) : base(capacity) { }
        public IntStringDictionary(Dictionary<int, string> source) : base(source) { }

        /// <summary>
        /// Pairs keys with values by position and stops at the end of the shorter sequence. For
        /// example, keys {1, 2, 3} with values {"a", "b"} give 1→"a" and 2→"b". If either sequence
        /// is null, the result is empty.
        /// </summary>
        public IntStringDictionary(IEnumerable<int> keys, IEnumerable<string> values)
        {
            if (keys != null && values != null)
            {
                using (var keysEnumerator = keys.GetEnumerator())
                using (var valuesEnumerator = values.GetEnumerator())
                {
                    while (keysEnumerator.MoveNext() && valuesEnumerator.MoveNext())
                        Add(keysEnumerator.Current, valuesEnumerator.Current);
                }
            }
        }

        /// <summary>
        /// The base dictionary implements ISerializable, so this constructor lets binary
        /// deserialization rebuild the entries.
        /// </summary>
        public IntStringDictionary(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// The inherited ToString is not overridden here, so the prefix is put in front of the base
        /// result.
        /// </summary>
        public string ToString(string prefix)
        {
            return prefix + ToString();
        }

        public static IntStringDictionary FromDictionary(Dictionary<int, string> input)
        {
            var result = new IntStringDictionary();
            // A null input gives an empty dictionary instead of throwing.
            if (input != null)
            {
                foreach (var kvp in input)
                {
                    result.Add(kvp.Key, kvp.Value);
                }
            }

            return result;
        }
    }

    public static class intStringDictionaryExt
    {
        /// <summary>
        /// Convert a regular dictionary into a WCF-supported IntStringDictionary.
        /// </summary>
        public static IntStringDictionary TointStringDictionary(this Dictionary<int, string> input)
        {
            // Presizes to the source count, or 0 for a null or empty input, so the copy loop does
            // not have to grow the table.
            var result = (input == null || input.Count == 0) ?
                new IntStringDictionary(0) :
                new IntStringDictionary(input.Count);
            if (input != null)
                foreach (var item in input)
                    result.Add(item.Key, item.Value);
            return result;
        }
    }
}
