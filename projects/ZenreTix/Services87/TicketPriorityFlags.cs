namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketPriorityFlags", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    [System.Flags]
    public enum TicketPriorityFlags
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        External = 1,
        [EnumMember]
        Default = 2,
        [EnumMember]
        AlertSchedule = 4
    }
}
