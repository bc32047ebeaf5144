namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="CustomFieldType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum CustomFieldType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Integer = 1,
        [EnumMember]
        ShortText = 2,
        [EnumMember]
        LongText = 3,
        [EnumMember]
        Date = 4,
        [EnumMember]
        Blob = 5,
        [EnumMember]
        Checkbox = 6,
        [EnumMember]
        MdoList = 7,
        [EnumMember]
        Decimal = 8,
        [EnumMember]
        DateTime = 9,
        [EnumMember]
        Time = 10,
        [EnumMember]
        TimeSpan = 11,
        [EnumMember]
        RelationTo = 12,
        [EnumMember]
        Attachment = 13,
        [EnumMember]
        DynamicLink = 14,
        [EnumMember]
        ListText = 15
    }
}
