namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="FormsRecaptchaMode", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum FormsRecaptchaMode
    {
        [EnumMember]
        NotAvailable = 0,
        [EnumMember]
        GlobalKeysExist = 1,
        [EnumMember]
        KeysNeeded = 2
    }
}
