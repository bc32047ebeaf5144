/*
 * Data-contract, short-backed enum for a script's language, with Unknown (0) as the default when
 * none is set.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ScriptType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        CRMScript = 1,
        [EnumMember]
        JavaScript = 2
    }
}
