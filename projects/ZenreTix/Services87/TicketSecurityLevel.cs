namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketSecurityLevel", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum TicketSecurityLevel : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Internal = 1,
        [EnumMember]
        External = 2
    }
}
