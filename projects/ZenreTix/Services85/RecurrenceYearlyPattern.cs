namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="RecurrenceYearlyPattern", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum RecurrenceYearlyPattern
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        DayOfMonth = 6,
        [EnumMember]
        WeekdayOfMonth = 7
    }
}
