/*
 * Five short-backed values, 0 to 4, serialized by member name; an unset field reads as Unknown
 * (0).
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketCategoryDelegateMethod : short
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Even = 1,

        [EnumMember]
        Weighted = 2,

        [EnumMember]
        Unfair = 3,

        [EnumMember]
        Not = 4,

    }
}
