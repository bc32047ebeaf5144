using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Value is Appointment, Assignment.Status
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum AssignmentStatus : int
    {
        /// <summary>
        /// Appointment.Assignment is in an unknown state
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Appointment.Assignment is not in this assignment.
        /// </summary>
        [EnumMember]
        None = 1,

        /// <summary>
        /// Appointment.Assignment is assigning participants
        /// </summary>
        [EnumMember]
        Assigning = 11,

        /// <summary>
        /// Appointment.Assignment has been seen by participant
        /// </summary>
        [EnumMember]
        Seen = 12,

        /// <summary>
        /// Appointment.Assignment has been declined by participant
        /// </summary>

        [EnumMember]
        Declined = 13,

        /// <summary>
        /// Sent by a client to assign the appointment to the given associate (the AGENTS associate). Value chosen not to collide with the assignment statuses 11-13 that mirror Appointment.Status.
        /// </summary>
        [EnumMember]
        Agent = 20
    }
}
