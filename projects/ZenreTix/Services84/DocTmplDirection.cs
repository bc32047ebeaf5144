namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocTmplDirection", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum DocTmplDirection : short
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
