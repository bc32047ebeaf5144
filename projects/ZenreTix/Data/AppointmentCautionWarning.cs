using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Innehåller värden som indikerar att något är fel med Appointment
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum AppointmentCautionWarning : short
    {
        /// <summary>
        /// Allt är OK, Appointment är i sync, kan inte finnas i andra kalendersystem
        /// </summary>
        [EnumMember]
        OK = 0,

        /// <summary>
        /// Appointment är inte i sync med exchange och måste uppdateras i exchange med service requesten
        /// </summary>
        [EnumMember]
        NotInSync = 1,

        /// <summary>
        /// Användarens exchange server hade problem med att skicka email, måste skicka email med service requesten
        /// </summary>
        [EnumMember]
        NotNotifiedByEmail = 2,

        /// <summary>
        /// Recurrence pattern i Appointment kan ej erbjudas i externa lokala kalendersystemet, user måste hantera.
        /// </summary>
        [EnumMember]
        RecurrencePatternNotSupported = 3,

        /// <summary>
        /// Appointment sattes att låsa upp och ändras från externa systemet. Recurrence ändring kan ej erbjudas, user måste
        /// spara upp eventet utan ändrat recurrencepattern, eller ta kontakt med support så låser vi Appointmentet igen.
        /// </summary>
        [EnumMember]
        IncomingRecurrenceChangeNotSupported = 4,

        /// <summary>
        /// Warning 
        /// When a participant and/or resource is added from another calendar system that does not match the settings stored on server.
        /// If confirmed mode is off then all participants are accepted, otherwise only if the same user as current logged on user. 
        /// </summary>
        [EnumMember]
        ExternalParticipantsDateTimeMismatch = 5,

        // Warnings the booking code of another version sets and tests, which this version stores no
        // value for (not part of the data contract; values kept clear of the stored ones).
        Bussy = 101,
        AllowAllDay = 102,
        // One divergent date of the recurrence was deleted by an incoming cancellation; this
        // version had no member for it.
        OneDivergentRecurrenceDeleted = 6
    }
}
