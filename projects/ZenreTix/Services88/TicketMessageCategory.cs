/*
 * Ticket message categories stored as short: Message 0, Bounce 1, OutboxFailed 2.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketMessageCategory : short
    {
        [EnumMember]
        Message,
        [EnumMember]
        Bounce,
        [EnumMember]
        OutboxFailed
    }
}
