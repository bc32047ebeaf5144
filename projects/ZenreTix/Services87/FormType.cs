namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="FormType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum FormType : short
    {
        [EnumMember]
        Normal = 0,
        [EnumMember]
        Template = 1
    }
}
