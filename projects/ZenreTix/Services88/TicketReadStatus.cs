/*
 * Ticket read statuses stored as short: Unknown 0, then Green 1, Yellow 2 and Red 3.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketReadStatus : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Green,
        [EnumMember]
        Yellow,
        [EnumMember]
        Red
    }
}
