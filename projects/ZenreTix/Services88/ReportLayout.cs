/*
 * Report layouts implicitly numbered from Unknown 0 to Text 8. CalendarWeek5 is 5 and
 * CalendarWeek7 is 6, so the digits in those names are not their values.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum ReportLayout
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        List,
        [EnumMember]
        Label,
        [EnumMember]
        GroupList,
        [EnumMember]
        CrossTable,
        [EnumMember]
        CalendarWeek5,
        [EnumMember]
        CalendarWeek7,
        [EnumMember]
        CalendarMonth,
        [EnumMember]
        Text
    }
}
