namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="RecurrenceMonthlyPattern", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum RecurrenceMonthlyPattern
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        DayOfMonth = 4,
        [EnumMember]
        WeekdayOfMonth = 5
    }
}
