/*
 * Ticket category closing statuses. UserDefined is 0, and Active 1, Closed 2 and Postponed 3 match
 * the values of the same names in TicketBaseStatus.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketCategoryClosingStatus
    {
        [EnumMember]
        UserDefined,
        [EnumMember]
        Active,
        [EnumMember]
        Closed,
        [EnumMember]
        Postponed
    }
}
