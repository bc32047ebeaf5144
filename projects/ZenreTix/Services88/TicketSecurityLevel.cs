/*
 * Ticket security levels stored as short: Unknown 0, Internal 1, External 2.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketSecurityLevel : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Internal,
        [EnumMember]
        External
    }
}
