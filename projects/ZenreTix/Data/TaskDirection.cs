/*
 * Data-contract, short-backed direction of a task: Unknown (0) by default, then Incoming,
 * Outgoing, or SaintAll (3) as a fourth value.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum TaskDirection : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Incoming = 1,
        [EnumMember]
        Outgoing = 2,
        [EnumMember]
        SaintAll = 3
    }
}
