using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Field metadata keyed by field key, as returned for connector configuration fields. Same
    /// pattern as StringDictionary.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Name = "FieldMetadataDictionary",
    ItemName = "FieldMetadataKeyValuePair",
    KeyName = "Key",
    ValueName = "Value",
    Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public class FieldMetadataDictionary : Dictionary<string, FieldMetadata>
    {
        public FieldMetadataDictionary()
        {
        }
        public FieldMetadataDictionary(int capacity) : base(capacity)
        {
        }
        public FieldMetadataDictionary(Dictionary<string, FieldMetadata> source) : base(source)
        {
        }
    }

    public static class fieldMetadataDictionaryExt
    {
        /// <summary>
        /// Null gives an empty result; the source comparer is not kept.
        /// </summary>
        public static FieldMetadataDictionary ToFieldMetadataDictionary(this Dictionary<string, FieldMetadata> input)
        {
            var retVal = (input == null || input.Count == 0) ? new FieldMetadataDictionary(0) : new FieldMetadataDictionary(input.Count);

            if (input != null)
            {
                foreach (KeyValuePair<string, FieldMetadata> item in input)
                {
                    retVal.Add(item.Key, item.Value);
                }
            }

            return retVal;
        }
    }
}
