namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketStatusTimeCounter", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
