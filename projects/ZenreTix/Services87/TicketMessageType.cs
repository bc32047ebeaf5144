namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketMessageType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum TicketMessageType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Plain = 1,
        [EnumMember]
        Html = 2
    }
}
