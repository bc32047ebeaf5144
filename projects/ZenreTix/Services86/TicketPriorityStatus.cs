namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketPriorityStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
