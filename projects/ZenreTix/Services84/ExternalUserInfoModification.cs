namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="ExternalUserInfoModification", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    [System.Flags]
    public enum ExternalUserInfoModification : short
    {
        [EnumMember]
        Nothing = 0,
        [EnumMember]
        ApplyUserName = 1,
        [EnumMember]
        ApplyPassword = 2,
        [EnumMember]
        ApplyRole = 4,
        [EnumMember]
        ApplyLoginRight = 8,
        [EnumMember]
        All = 15
    }
}
