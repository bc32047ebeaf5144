/*
 * A sealed dictionary from string keys to FieldProperty values that supports both data contract
 * serialization, as a list of key and value items, and runtime ISerializable serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZenreTix.CRM.Services;


namespace ZenreTix.CRM.Security
{
    [System.Serializable]
    [CollectionDataContract(Name = "FieldPropertyDictionary", // Hint to the namespace resolver
            ItemName = "FieldPropertyDictionaryKeyValuePair",
            KeyName = "Key",
            ValueName = "FieldProperty",
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public sealed class FieldPropertyDictionary : Dictionary<string, FieldProperty>, ISerializable
    {
        #region Constructor.

        public FieldPropertyDictionary()
            : base()
        { }

        /// <summary>
        /// The runtime formatter calls this constructor to rebuild the dictionary, and the base
        /// class restores the entries from info.
        /// </summary>
        public FieldPropertyDictionary(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion // Constructor.

        /// <summary>
        /// This writes exactly what the base Dictionary writes, so it round-trips with the
        /// constructor above.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
