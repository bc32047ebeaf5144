namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="UrlEncoding", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum UrlEncoding : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        None = 1,
        [EnumMember]
        ANSI = 2,
        [EnumMember]
        Unicode = 3
    }
}
