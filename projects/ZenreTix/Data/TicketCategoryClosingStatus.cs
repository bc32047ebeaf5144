/*
 * Int-backed; 1 to 3 match Active, Closed and Postponed in TicketBaseStatus by name and number,
 * but 0 here is UserDefined, not Unknown.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketCategoryClosingStatus
    {
        [EnumMember]
        UserDefined = 0,

        [EnumMember]
        Active = 1,

        [EnumMember]
        Closed = 2,

        [EnumMember]
        Postponed = 3,


    }
}
