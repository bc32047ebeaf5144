namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="ExternalUserInfoModification", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    [System.Flags]
    public enum ExternalUserInfoModification
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        UserName = 1,
        [EnumMember]
        Password = 2,
        [EnumMember]
        Role = 4,
        [EnumMember]
        Active = 8,
        [EnumMember]
        All = 15,
        [EnumMember]
        UndefinedValue16 = 16
    }
}
