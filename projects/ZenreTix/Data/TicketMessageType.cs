/*
 * Short-backed message formats 0 to 2, serialized by name; Unknown (0) is the default, not Plain.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketMessageType : short
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Plain = 1,

        [EnumMember]
        Html = 2,

    }
}
