namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TaskDirection", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum TaskDirection : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Incoming = 1,
        [EnumMember]
        Outgoing = 2,
        [EnumMember]
        SaintAll = 3
    }
}
