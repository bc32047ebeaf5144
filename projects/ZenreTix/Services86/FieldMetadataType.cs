namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="FieldMetadataType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum FieldMetadataType : short
    {
        [EnumMember]
        Checkbox = 0,
        [EnumMember]
        Text = 1,
        [EnumMember]
        Password = 2,
        [EnumMember]
        Integer = 3,
        [EnumMember]
        Double = 4,
        [EnumMember]
        List = 5,
        [EnumMember]
        Date = 6,
        [EnumMember]
        Label = 99
    }
}
