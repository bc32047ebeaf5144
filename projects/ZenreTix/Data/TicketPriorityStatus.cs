/*
 * Short-backed status 0 to 2, serialized by name; it numbers Deleted 2, where TicketBaseStatus
 * uses 4.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketPriorityStatus : short
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Normal = 1,

        [EnumMember]
        Deleted = 2,


    }
}
