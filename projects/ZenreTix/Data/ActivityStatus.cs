using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Value is Appointment, Status
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum ActivityStatus : int
    {
        /// <summary>
        /// Appointment.Status has an undefined value.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// The appointment has no status
        /// </summary>

        [EnumMember]
        NotStarted = 1,

        /// <summary>
        /// Appointment has yet to be processed
        /// </summary>

        [EnumMember]
        Started = 2,

        /// <summary>
        /// This appointment is completed
        /// </summary>
        [EnumMember]
        Completed = 3,

        /// <summary>
        /// The appointment was completed with an Outlook status
        /// </summary>
        [EnumMember]
        CompletedInOutlook = 4
    }
}
