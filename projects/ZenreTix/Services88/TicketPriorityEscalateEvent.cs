/*
 * Ticket priority escalation events explicitly numbered from None at -1. That makes Stop 0, so
 * Stop, not None, is the default value.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketPriorityEscalateEvent
    {
        [EnumMember]
        None = -1,
        [EnumMember]
        Stop = 0,
        [EnumMember]
        Continue = 1,
        [EnumMember]
        Restart = 2
    }
}
