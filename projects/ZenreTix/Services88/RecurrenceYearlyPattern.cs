/*
 * Yearly recurrence variants, numbered 6 and 7 so they follow the monthly pattern values 4 and 5.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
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
