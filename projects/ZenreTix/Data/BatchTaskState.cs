/*
 * Data-contract states of a batch task, serialized by value. The states run from 0 to 10, and All
 * sits at 99999, well above them.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum BatchTaskState
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        New = 1,

        [EnumMember]
        Aquired = 2,

        [EnumMember]
        Started = 3,

        [EnumMember]
        Succeeded = 4,

        [EnumMember]
        Failed = 5,

        [EnumMember]
        SucceededManualCleanup = 6,

        /// <summary>
        /// The task failed before its initializer had run, so it never started.
        /// </summary>
        [EnumMember]
        FailedWithoutInitializing = 7,

        [EnumMember]
        AbortPending = 8,

        [EnumMember]
        Aborted = 9,

        [EnumMember]
        Stopped = 10,

        /// <summary>
        /// At 99999, All stays clear of every state value from 0 to 10, so no single task state
        /// equals it.
        /// </summary>
        [EnumMember]
        All = 99999
    }
}
