namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="CheckoutState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum CheckoutState
    {
        [EnumMember]
        NotCheckedOut = 0,
        [EnumMember]
        CheckedOutOwn = 1,
        [EnumMember]
        CheckedOutOther = 2,
        [EnumMember]
        LockingNotSupported = 3
    }
}
