/*
 * Short-backed; Related is 0, so an unset relation type reads as Related, not as a missing value.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketRelationType : short
    {
        [EnumMember]
        Related = 0,

        [EnumMember]
        Parent = 1,

        [EnumMember]
        Child = 2,

    }
}
