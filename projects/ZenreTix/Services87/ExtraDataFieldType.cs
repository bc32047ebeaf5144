namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="ExtraDataFieldType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum ExtraDataFieldType
    {
        [EnumMember]
        String = 0,
        [EnumMember]
        Url = 1,
        [EnumMember]
        Image = 2
    }
}
