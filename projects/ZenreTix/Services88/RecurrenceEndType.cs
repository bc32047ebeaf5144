/*
 * Tells how a recurrence ends, either by EndDate (1) or by Counter (2), with Unknown as the zero
 * default.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum RecurrenceEndType
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        EndDate = 1,

        [EnumMember]
        Counter = 2
    }
}
