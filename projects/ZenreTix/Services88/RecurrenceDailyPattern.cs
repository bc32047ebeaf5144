/*
 * Daily recurrence variants numbered 1 to 3, so they share no value with the monthly (4, 5) or
 * yearly (6, 7) patterns.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum RecurrenceDailyPattern
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        EveryWorkday = 1,

        [EnumMember]
        EveryWeekday = 2,

        [EnumMember]
        EveryCyclicDay = 3,
    }
}
