namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="RelationTarget", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum RelationTarget
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Contact = 1,
        [EnumMember]
        Person = 2,
        [EnumMember]
        Both = 3
    }
}
