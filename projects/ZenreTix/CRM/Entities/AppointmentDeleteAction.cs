namespace ZenreTix.CRM.Entities;

/// <summary>
/// Represents which part of an appointment should be deleted. Which is needed when deleting/declining from the Microsoft Exchange Calendar.
/// </summary>
public enum AppointmentDeleteAction
{
    /// <summary>
    /// MainBooking and ChildBooking separate the owner's booking from the copies made for
    /// participants.
    /// </summary>
    MainBooking,
    ChildBooking,
    Assignment,
    Appointment
}
