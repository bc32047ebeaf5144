namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketMessageCategory", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
