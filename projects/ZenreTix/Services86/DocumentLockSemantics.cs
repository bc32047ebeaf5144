namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocumentLockSemantics", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
