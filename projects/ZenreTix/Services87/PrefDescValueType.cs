namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="PrefDescValueType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum PrefDescValueType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Number = 1,
        [EnumMember]
        Text = 2,
        [EnumMember]
        Bool = 3,
        [EnumMember]
        ListOfValues = 4,
        [EnumMember]
        ListTableRef = 5,
        [EnumMember]
        TimeList = 6,
        [EnumMember]
        ContactID = 7,
        [EnumMember]
        PersonID = 8,
        [EnumMember]
        ProjectID = 9,
        [EnumMember]
        SelectionID = 10,
        [EnumMember]
        PosSize = 11,
        [EnumMember]
        TimeZone = 12,
        [EnumMember]
        Time = 13,
        [EnumMember]
        Password = 14,
        [EnumMember]
        MultiLineText = 15
    }
}
