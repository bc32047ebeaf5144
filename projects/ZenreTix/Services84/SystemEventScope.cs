namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="SystemEventScope", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum SystemEventScope
    {
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        SystemWide = 1,
        [EnumMember]
        Database = 2,
        [EnumMember]
        Group = 3,
        [EnumMember]
        User = 4
    }
}
