namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="RoleType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum RoleType : short
    {
        [EnumMember]
        Employee = 0,
        [EnumMember]
        ExternalUser = 1,
        [EnumMember]
        Anonymous = 2,
        [EnumMember]
        System = 3
    }
}
