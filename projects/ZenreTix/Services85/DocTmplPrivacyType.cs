namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocTmplPrivacyType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum DocTmplPrivacyType : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        PersonRegistered = 1
    }
}
