/*
 * Three serializable dictionary types keyed by string carry key and value maps in service
 * contracts: one holds bool values, one string values and one object values. Each also has an
 * extension class that copies a plain Dictionary into it. Each type can be built empty, with a
 * capacity, from a source dictionary, from two parallel sequences of keys and values, or from
 * runtime serialization data. The three types and their helpers have the same shape, so a change
 * to one usually belongs in all three.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
 

namespace ZenreTix.CRM.Services
{
    [Serializable]
    [CollectionDataContract(Name = "StringBoolDictionary", // Hint to the namespace resolver
    ItemName = "StringBoolKeyValuePair",
    KeyName = "Key",
    ValueName = "Value",
    Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public class StringBoolDictionary : Dictionary<string, bool>
    {
        public StringBoolDictionary()
        {
        }
        public StringBoolDictionary(int capacity) : base(capacity)
        {

        }
        /// <summary>
        /// The entries are copied once, when the object is built, so later changes to the source do
        /// not show here.
        /// </summary>
        public StringBoolDictionary(Dictionary<string, bool> source) : base(source)
        {

        }

        /// <summary>
        /// Keys and values are paired by position, and pairing stops when either sequence runs out.
        /// For example, keys {a,b,c} with values {true,false} give a=true and b=false, and c is
        /// dropped. If either argument is null, the dictionary stays empty. A repeated or null key
        /// makes Add throw partway through.
        /// </summary>
        public StringBoolDictionary(IEnumerable<string> keys, IEnumerable<bool> values)
        {
            if (keys != null && values != null)
            {
                using (IEnumerator<string>
                enumeratorA = keys.GetEnumerator())
                using (IEnumerator<bool>
                enumeratorB = values.GetEnumerator())
                {
                    while (enumeratorA.MoveNext() && enumeratorB.MoveNext())
                        this.Add(enumeratorA.Current, enumeratorB.Current);
                }
            }
        }

        /// <summary>
        /// Runtime serialization uses this constructor, and the base Dictionary restores the
        /// entries.
        /// </summary>
        public StringBoolDictionary(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Dictionary does not override ToString, so the result is the prefix followed by the type
        /// name, not the contents.
        /// </summary>
        public string ToString(string prefix)
        {
            return prefix + ToString();
        }


        /// <summary>
        /// The entries are copied one by one into a new instance that uses the default key
        /// comparer. A null input gives an empty dictionary, not null.
        /// </summary>
        public static StringBoolDictionary FromDictionary(Dictionary<string, bool> input)
        {
            var retVal = new StringBoolDictionary();
            if (input != null)
            {
                foreach (KeyValuePair<string, bool> item in input)
                {
                    retVal.Add(item.Key, item.Value);
                }
            }

            return retVal;
        }
    }

    public static class stringBoolDictionaryExt
    {
        /// <summary>
        /// This works like FromDictionary, but it sizes the result ahead of time to the input
        /// count, or to 0 for null or empty input, so adding the entries does not trigger a resize.
        /// </summary>
        public static StringBoolDictionary ToStringBoolDictionary(this Dictionary<string, bool> input)
        {
            var retVal = (input == null || input.Count == 0) ? new StringBoolDictionary(0) : new StringBoolDictionary(input.Count);

            if (input != null)
            {
                foreach (KeyValuePair<string, bool> item in input)
                {
                    retVal.Add(item.Key, item.Value);
                }
            }

            return retVal;
        }
    }

    [Serializable]
    [CollectionDataContract(Name = "StringDictionary", // Hint to the namespace resolver
    ItemName = "StringKeyValuePair",
    KeyName = "Key",
    ValueName = "Value",
    Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public class StringDictionary : Dictionary<string, string>
    {
        public StringDictionary()
        {
        }
        public StringDictionary(int capacity) : base(capacity)
        {

        }
        public StringDictionary(Dictionary<string, string> source) : base(source)
        {

        }

        /// <summary>
        /// Pairing works as in StringBoolDictionary: the shorter sequence sets the count, and null
        /// arguments leave the dictionary empty.
        /// </summary>
        public StringDictionary(IEnumerable<string> keys, IEnumerable<string> values)
        {
            if (keys != null && values != null)
            {
                using (IEnumerator<string>
                enumeratorA = keys.GetEnumerator())
                using (IEnumerator<string>
                enumeratorB = values.GetEnumerator())
                {
                    while (enumeratorA.MoveNext() && enumeratorB.MoveNext())
                        this.Add(enumeratorA.Current, enumeratorB.Current);
                }
            }
        }

        public StringDictionary(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        public string ToString(string prefix)
        {
            return prefix + ToString();
        }


        /// <summary>
        /// A null input gives an empty dictionary, and a non-null input is copied entry by entry.
        /// </summary>
        public static StringDictionary FromDictionary(Dictionary<string, string> input)
        {
            var retVal = new StringDictionary();
            if (input != null)
            {
                foreach (KeyValuePair<string, string> item in input)
                {
                    retVal.Add(item.Key, item.Value);
                }
            }

            return retVal;
        }
    }

    public static class stringDictionaryExt
    {
        /// <summary>
        /// The copy is sized to the input count, and null input gives an empty StringDictionary
        /// instead of throwing.
        /// </summary>
        public static StringDictionary TostringDictionary(this Dictionary<string, string> input)
        {
            var retVal = (input == null || input.Count == 0) ? new StringDictionary(0) : new StringDictionary(input.Count);

            if (input != null)
            {
                foreach (KeyValuePair<string, string> item in input)
                {
                    retVal.Add(item.Key, item.Value);
                }
            }

            return retVal;
        }
    }

    [Serializable]
    [CollectionDataContract(Name = "StringObjectDictionary", // Hint to the namespace resolver
    ItemName = "StringObjectKeyValuePair",
    KeyName = "Key",
    ValueName = "Value",
    Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public class StringObjectDictionary : Dictionary<string, object>
    {
        public StringObjectDictionary()
        {
        }
        public StringObjectDictionary(int capacity) : base(capacity)
        {

        }
        public StringObjectDictionary(Dictionary<string, object> source) : base(source)
        {

        }

        /// <summary>
        /// Null values are kept as they are, because only keys must be non-null. Pairing still
        /// stops at the shorter sequence.
        /// </summary>
        public StringObjectDictionary(IEnumerable<string> keys, IEnumerable<object> values)
        {
            if (keys != null && values != null)
            {
                using (IEnumerator<string>
                enumeratorA = keys.GetEnumerator())
                using (IEnumerator<object>
                enumeratorB = values.GetEnumerator())
                {
                    while (enumeratorA.MoveNext() && enumeratorB.MoveNext())
                        this.Add(enumeratorA.Current, enumeratorB.Current);
                }
            }
        }

        public StringObjectDictionary(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        public string ToString(string prefix)
        {
            return prefix + ToString();
        }


        /// <summary>
        /// The value references are copied, not the objects they point to, so mutable values are
        /// shared with the input.
        /// </summary>
        public static StringObjectDictionary FromDictionary(Dictionary<string, object> input)
        {
            var retVal = new StringObjectDictionary();
            if (input != null)
            {
                foreach (KeyValuePair<string, object> item in input)
                {
                    retVal.Add(item.Key, item.Value);
                }
            }

            return retVal;
        }
    }


    public static class stringObjectDictionaryExt
    {
        /// <summary>
        /// The copy is sized ahead of time like the other two extension methods, and its values are
        /// the same object references as in the input.
        /// </summary>
        public static StringObjectDictionary ToStringObjectDictionary(this Dictionary<string, object> input)
        {
            var retVal = (input == null || input.Count == 0) ? new StringObjectDictionary(0) : new StringObjectDictionary(input.Count);

            if (input != null)
            {
                foreach (KeyValuePair<string, object> item in input)
                {
                    retVal.Add(item.Key, item.Value);
                }
            }

            return retVal;
        }
    }
}
