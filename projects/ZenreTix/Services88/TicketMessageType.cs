/*
 * Ticket message body formats stored as short: Unknown 0, Plain 1, Html 2.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketMessageType : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Plain,
        [EnumMember]
        Html
    }
}
