namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="UDefFieldType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum UDefFieldType
    {
        [EnumMember]
        Number = 1,
        [EnumMember]
        ShortText = 2,
        [EnumMember]
        LongText = 3,
        [EnumMember]
        Date = 4,
        [EnumMember]
        UnlimitedDate = 5,
        [EnumMember]
        Checkbox = 6,
        [EnumMember]
        List = 7,
        [EnumMember]
        Decimal = 8
    }
}
