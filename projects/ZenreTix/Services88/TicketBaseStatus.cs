/*
 * Base ticket statuses stored as short, running from Unknown 0 through Active 1 and Closed 2 to
 * Merged 5.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketBaseStatus : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Active,
        [EnumMember]
        Closed,
        [EnumMember]
        Postponed,
        [EnumMember]
        Deleted,
        [EnumMember]
        Merged
    }
}
