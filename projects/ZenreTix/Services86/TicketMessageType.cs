namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketMessageType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
