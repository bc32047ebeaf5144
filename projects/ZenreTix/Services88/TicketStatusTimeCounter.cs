/*
 * Time counter modes for a ticket status, stored as short: None 0, Internally 1, Externally 2,
 * Queue 3.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketStatusTimeCounter : short
    {
        [EnumMember]
        None,
        [EnumMember]
        Internally,
        [EnumMember]
        Externally,
        [EnumMember]
        Queue
    }
}
