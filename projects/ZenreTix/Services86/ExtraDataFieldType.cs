namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="ExtraDataFieldType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
