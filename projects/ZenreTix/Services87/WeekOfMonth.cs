namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="WeekOfMonth", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum WeekOfMonth
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        First = 1,
        [EnumMember]
        Second = 2,
        [EnumMember]
        Third = 3,
        [EnumMember]
        Fourth = 4,
        [EnumMember]
        Last = 5
    }
}
