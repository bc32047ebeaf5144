namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocTmplPrivacyType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum DocTmplPrivacyType : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        PersonRegistered = 1
    }
}
