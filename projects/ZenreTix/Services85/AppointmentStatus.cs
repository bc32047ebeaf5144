namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="AppointmentStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum AppointmentStatus : short
    {
        [EnumMember]
        UnknownOrPostIt = 0,
        [EnumMember]
        NotStarted = 1,
        [EnumMember]
        Started = 2,
        [EnumMember]
        Completed = 3,
        [EnumMember]
        Hidden = 4,
        [EnumMember]
        Booking = 5,
        [EnumMember]
        BookingMoved = 6,
        [EnumMember]
        BookingSeen = 7,
        [EnumMember]
        BookingMovedSeen = 8,
        [EnumMember]
        BookingDeclined = 9,
        [EnumMember]
        BookingDeleted = 10,
        [EnumMember]
        Assignment = 11,
        [EnumMember]
        AssignmentSeen = 12,
        [EnumMember]
        AssignmentDeclined = 13
    }
}
