using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Specifies a type of appointment
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum AppointmentType : short
    {
        /// <summary>
        /// Unkown AppointmentType. 
        /// This value should NOT be used.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Appointment will be displayed in the appointments pages of the CRM client.
        /// </summary>
        [EnumMember]
        inDiary = 1,

        /// <summary>
        /// Appointment will be displayed in the checklists 
        /// </summary>
        [EnumMember]
        inChecklist = 2,

        /// <summary>
        /// Appointment is possibly a note.
        /// </summary>
        [EnumMember]
        Note = 3,

        /// <summary>
        /// Appointment represents a document
        /// </summary>
        [EnumMember]
        Document = 4,

        /// <summary>
        /// Appointment represents a saved report
        /// </summary>
        [EnumMember]
        SavedReport = 5,

        /// <summary>
        /// Appointment used for Diary containing bookings of people and resources
        /// </summary>
        [EnumMember]
        BookingForDiary = 6,

        /// <summary>
        /// Appointment used for Checklist containing bookings of people and resources
        /// </summary>
        [EnumMember]
        BookingForChecklist = 7,

        /// <summary>
        /// Appointment represent a merge draft
        /// </summary>
        [EnumMember]
        MergeDraft = 8,

        /// <summary>
        /// Appointment represent a merge final
        /// </summary>
        [EnumMember]
        MergeFinal = 9,

        /// <summary>
        /// Type sent by a client for an item from a distributor; turned into AllDayEvent or Reminder on save. Not stored by this version's own code (value chosen not to collide).
        /// </summary>
        [EnumMember]
        Distributor = 20,

        /// <summary>
        /// All-day event (a Distributor item starting at midnight). Value chosen not to collide.
        /// </summary>
        [EnumMember]
        AllDayEvent = 21,

        /// <summary>
        /// Reminder (a Distributor item with a start time). Value chosen not to collide.
        /// </summary>
        [EnumMember]
        Reminder = 22,

        /// <summary>
        /// Transfer, sent by clients to mark a task complete without archiving it. Value chosen not to collide.
        /// </summary>
        [EnumMember]
        Transfer = 23,

        /// <summary>
        /// Conference task, counted among actual appointments. Value chosen not to collide.
        /// </summary>
        [EnumMember]
        ConferenceTask = 24,

        /// <summary>
        /// E-mail document. Value chosen not to collide.
        /// </summary>
        [EnumMember]
        EmailDocument = 25,

        /// <summary>
        /// Fax document. Value chosen not to collide.
        /// </summary>
        [EnumMember]
        FaxDocument = 26
    }
}
