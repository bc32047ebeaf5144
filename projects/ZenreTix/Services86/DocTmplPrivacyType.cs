namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocTmplPrivacyType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum DocTmplPrivacyType : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        PersonRegistered = 1
    }
}
