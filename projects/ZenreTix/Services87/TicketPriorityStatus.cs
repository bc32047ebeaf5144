namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketPriorityStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum TicketPriorityStatus : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Normal = 1,
        [EnumMember]
        Deleted = 2
    }
}
