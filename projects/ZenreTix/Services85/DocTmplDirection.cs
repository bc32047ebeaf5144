namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocTmplDirection", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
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
