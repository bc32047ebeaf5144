/*
 * Short-backed counters 0 to 3 serialized by name; None (0) is the default, and the three named
 * counters take 1 to 3.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketStatusTimeCounter : short
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Internally = 1,

        [EnumMember]
        Externally = 2,

        [EnumMember]
        Queue = 3,

    }
}
