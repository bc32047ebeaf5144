namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketStatusTimeCounter", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum TicketStatusTimeCounter : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Internally = 1,
        [EnumMember]
        Externally = 2,
        [EnumMember]
        Queue = 3
    }
}
