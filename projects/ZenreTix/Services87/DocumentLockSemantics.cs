namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocumentLockSemantics", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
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
