namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketReadStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum TicketReadStatus : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Green = 1,
        [EnumMember]
        Yellow = 2,
        [EnumMember]
        Red = 3
    }
}
