/*
 * Lists the states a ticket can have, each marked as an enum member so data-contract serialization
 * exchanges it by name.
 */
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/8.3.0000.0")]
    public enum TicketStatus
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
