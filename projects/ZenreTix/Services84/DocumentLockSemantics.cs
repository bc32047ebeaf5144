namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocumentLockSemantics", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum DocumentLockSemantics
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Locking = 1,
        [EnumMember]
        Versioning = 2
    }
}
