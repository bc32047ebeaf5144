namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="Visibility", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum Visibility
    {
        [EnumMember]
        All = 0,
        [EnumMember]
        Associate = 1,
        [EnumMember]
        Group = 2
    }
}
