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
        MergeFinal = 9
    }
}
