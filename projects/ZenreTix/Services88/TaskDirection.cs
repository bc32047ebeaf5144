/*
 * Task directions stored as short: Unknown 0, Incoming 1, Outgoing 2, with SaintAll taking 3.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TaskDirection : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Incoming,
        [EnumMember]
        Outgoing,
        [EnumMember]
        SaintAll
    }
}
