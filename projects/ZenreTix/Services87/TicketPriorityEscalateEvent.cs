namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketPriorityEscalateEvent", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum TicketPriorityEscalateEvent
    {
        [EnumMember]
        None = -1,
        [EnumMember]
        Stop = 0,
        [EnumMember]
        Continue = 1,
        [EnumMember]
        Restart = 2
    }
}
