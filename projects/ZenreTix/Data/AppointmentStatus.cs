using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Value is Appointment, Status
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum AppointmentStatus : short
    {
        /// <summary>
        /// Appointment.Status has an undefined value.
        /// </summary>
        [EnumMember]
        UnknownOrPostIt = 0,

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
        /// This appointment is hidden
        /// </summary>
        [EnumMember]
        Hidden = 4,

        /// <summary>
        /// Status for booking
        /// </summary>
        [EnumMember]
        Booking = 5,

        /// <summary>
        /// Booking has been moved
        /// </summary>
        [EnumMember]
        BookingMoved = 6,

        /// <summary>
        /// Booking has been moved and the user has acknowledged this
        /// </summary>
        [EnumMember]
        BookingSeen = 7,

        /// <summary>
        /// Booking has been moved and the user has acknowledged this
        /// </summary>
        [EnumMember]
        BookingMovedSeen = 8,

        /// <summary>
        /// Booking has been declined
        /// </summary>
        [EnumMember]
        BookingDeclined = 9,

        /// <summary>
        /// Booking has been deleted
        /// </summary>
        [EnumMember]
        BookingDeleted = 10,

        /// <summary>
        /// Status for assignment
        /// </summary>
        [EnumMember]
        Assignment = 11,

        /// <summary>
        /// Assignment has been moved
        /// </summary>
        [EnumMember]
        AssignmentSeen = 12,

        /// <summary>
        /// Assignment has been declined
        /// </summary>
        [EnumMember]
        AssignmentDeclined = 13,

        /// <summary>
        /// The status is kept by Outlook
        /// </summary>
        StatusOutlook = 14,
        // Statuses the appointment code of another version filters on or sets, which this version's
        // data has no value for (not part of the data contract; values kept clear of the stored ones).
        Confidential = 101,
        NeedsRescheduling = 102,
        QuickAppointment = 103,
        Workflow = 104,
        WorkflowInitiated = 105,
        OutAccepted = 106,
        OutDeclined = 107,
        OutTentative = 108,
        DeletedByParticipant = 109,
        RemovedFromParticipantList = 110,
        CancelledAcknowledged = 111,

        /// <summary>
        /// A repeating invitation whose start has passed. Value chosen not to collide.
        /// </summary>
        Expired = 20,

        /// <summary>
        /// Tentative (not yet accepted) and started; counted as busy. Value chosen not to collide.
        /// </summary>
        TentativeStarted = 21,

        /// <summary>
        /// Booking seen and then changed; counted as busy. Value chosen not to collide.
        /// </summary>
        BookingSeenChanged = 22,

        /// <summary>
        /// Declined by all participants. Value chosen not to collide.
        /// </summary>
        DeclinedAll = 23,

        // Statuses the iCalendar code of another version maps to participation and event states,
        // which this version's data has no value for (not part of the data contract; values kept
        // clear of the stored ones and of the members above).

        /// <summary>
        /// Tentatively accepted
        /// </summary>
        Tentative = 112,

        /// <summary>
        /// Appointment created by the system
        /// </summary>
        System = 113,

        /// <summary>
        /// Appointment has been deleted
        /// </summary>
        Deleted = 114,

        /// <summary>
        /// Appointment is past its time without being completed
        /// </summary>
        Overdue = 115,

        /// <summary>
        /// Event kept only in a local calendar
        /// </summary>
        LocalEvent = 116
    }
}
