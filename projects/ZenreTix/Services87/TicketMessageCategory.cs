namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketMessageCategory", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum TicketMessageCategory : short
    {
        [EnumMember]
        Message = 0,
        [EnumMember]
        Bounce = 1,
        [EnumMember]
        OutboxFailed = 2
    }
}
