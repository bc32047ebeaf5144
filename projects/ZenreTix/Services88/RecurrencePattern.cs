/*
 * Top-level recurrence frequency stored as short, with explicit values 0 to 5. Unknown at 0 is
 * also the value of an unset field.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum RecurrencePattern : short
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Daily = 1,

        [EnumMember]
        Weekly = 2,

        [EnumMember]
        Monthly = 3,

        [EnumMember]
        Yearly = 4,

        [EnumMember]
        Custom = 5,
    }
}
