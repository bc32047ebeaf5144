/*
 * Int-backed and serialized by name; None is -1, so default(TicketPriorityEscalateEvent) is Stop
 * (0), not None.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketPriorityEscalateEvent
    {
        [EnumMember]
        None = -1,

        [EnumMember]
        Stop = 0,

        [EnumMember]
        Continue = 1,

        [EnumMember]
        Restart = 2,


    }
}
