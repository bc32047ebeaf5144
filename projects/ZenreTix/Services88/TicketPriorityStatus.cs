/*
 * Ticket priority statuses stored as short: Unknown 0, Normal 1, Deleted 2.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketPriorityStatus : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Normal,
        [EnumMember]
        Deleted
    }
}
