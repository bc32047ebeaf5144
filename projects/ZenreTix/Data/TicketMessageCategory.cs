/*
 * Short-backed, values 0 to 2; Message is 0, so an unset category reads as Message rather than as
 * an unknown value.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketMessageCategory : short
    {
        [EnumMember]
        Message = 0,

        [EnumMember]
        Bounce = 1,

        [EnumMember]
        OutboxFailed = 2,

    }
}
