namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="AppointmentCautionWarning", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum AppointmentCautionWarning : short
    {
        [EnumMember]
        OK = 0,
        [EnumMember]
        NotInSync = 1,
        [EnumMember]
        NotNotifiedByEmail = 2,
        [EnumMember]
        RecurrencePatternNotSupported = 3,
        [EnumMember]
        IncomingRecurrenceChangeNotSupported = 4,
        [EnumMember]
        ExternalParticipantsDateTimeMismatch = 5
    }
}
