namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="CredentialControlType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum CredentialControlType
    {
        [EnumMember]
        Static = 0,
        [EnumMember]
        Edit = 1,
        [EnumMember]
        Password = 2,
        [EnumMember]
        Link = 3,
        [EnumMember]
        Hidden = 4
    }
}
