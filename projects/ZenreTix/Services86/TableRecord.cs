/*
 * Serializable data contract holding one record's values in a StringDictionary, which is the only
 * member it declares.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class TableRecord : Carrier
    {
        [DataMember(Order = 10)]
        public StringDictionary Values { get; set; }
    }
}
