/*
 * Scope of a change to a recurring series. OnlyThis and ThisAndForward are 1 and 2.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum RecurrenceUpdateMode
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        OnlyThis = 1,

        [EnumMember]
        ThisAndForward = 2,

        /// <summary>
        /// Explicitly 9, which leaves the values 3 to 8 unnamed.
        /// </summary>
        [EnumMember]
        StopRecurrence = 9,
    }
}
