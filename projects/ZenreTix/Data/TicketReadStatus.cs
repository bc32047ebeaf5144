/*
 * Short-backed values 0 to 3 serialized by name; Green, Yellow and Red take 1 to 3 and Unknown 0
 * is the default.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketReadStatus : short
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Green = 1,

        [EnumMember]
        Yellow = 2,

        [EnumMember]
        Red = 3,

    }
}
