namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="ReportLayout", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum ReportLayout
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        List = 1,
        [EnumMember]
        Label = 2,
        [EnumMember]
        GroupList = 3,
        [EnumMember]
        CrossTable = 4,
        [EnumMember]
        CalendarWeek5 = 5,
        [EnumMember]
        CalendarWeek7 = 6,
        [EnumMember]
        CalendarMonth = 7,
        [EnumMember]
        Text = 8
    }
}
