/*
 * Monthly recurrence variants, explicitly 4 and 5, which carry on after the daily pattern values 1
 * to 3.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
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
