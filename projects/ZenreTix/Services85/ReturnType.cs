namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="ReturnType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum ReturnType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Message = 1,
        [EnumMember]
        SoProtocol = 2,
        [EnumMember]
        CustomGui = 3,
        [EnumMember]
        Other = 4,
        [EnumMember]
        URL = 5
    }
}
