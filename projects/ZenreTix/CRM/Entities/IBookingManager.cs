using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;

namespace ZenreTix.CRM.Entities;

public interface IBookingManager
{
    Task AcceptAppointmentAsync(AppointmentRow appointment, CancellationToken cancellationToken = default);
    Task AcceptRejectedAppointmentAsync(AppointmentRow appointmentRow, CancellationToken cancellationToken = default);

    /// <summary>Assignes a participant to an appointment.</summary>
    /// <param name="row">The appointment row.</param>
    /// <param name="participant">Information about the participant.</param>
    /// <exception cref="Exception">Throws exeception when there is an internal contact without a email.</exception>
    Task AssignToAsync(AppointmentRow row, ParticipantInfo participant, CancellationToken cancellationToken = default);
    /// <summary>
    /// Unlike AssignToAsync, this is synchronous and takes no cancellation token.
    /// </summary>
    void AssignToExternalOrganizer(AppointmentRow row, ParticipantInfo participant);

    /// <summary>
    /// Create a new appointment for given participant based on the main booking.
    /// Determines which type of appointment need to be created, booking or assignment.
    /// </summary>
    /// <param name="mainBooking">The master appointment.</param>
    /// <param name="participant">The participant to create appointment for.</param>
    Task<AppointmentRow> CreateAppointmentForParticipantAsync(AppointmentRow mainBooking, ParticipantInfo participant, CancellationToken cancellationToken = default);
    /// <summary>
    /// Picks which part to delete from the appointment and the participant's invitation status.
    /// </summary>
    AppointmentDeleteAction GetAppointmentDeleteAction(Appointment appointment, InvitationStatus invitationStatus);

    AppointmentDeleteAction GetAppointmentDeleteAction(AppointmentRow appointmentRow,
        InvitationStatus invitationStatus);

    BookingType GetBookingType(Appointment appointment);
    BookingType GetBookingType(AppointmentRow appointmentRow);
    /// <summary>
    /// Classifies the appointment from its id and mother id alone, without loading a row.
    /// </summary>
    BookingType GetBookingType(int appointmentId, int motherId);
    bool HasAccepted(AppointmentRow appointment);
    bool IsAppointmentAssignment(Appointment appointment);
    bool IsAppointmentAssignment(AppointmentRow appointmentRow);
    bool IsAppointmentBooking(Appointment appointment);
    bool IsAppointmentBooking(AppointmentRow appointmentRow);
    bool IsAppointmentChildBooking(Appointment appointment);
    bool IsAppointmentChildBooking(AppointmentRow appointmentRow);
    bool IsAppointmentIncludedInParticipantList(AppointmentRow appointment);
    bool IsAppointmentMainBooking(Appointment appointment);
    bool IsAppointmentMainBooking(AppointmentRow appointmentRow);
    bool IsAppointmentStatusSimilar(AppointmentStatus originalStaus, AppointmentStatus compareStatus);
    bool IsEmailParticipant(AppointmentRow appointment);
    Task<bool> IsExternalPersonAsync(ParticipantInfo participantInfo, CancellationToken cancellationToken = default);

    /// <returns>return which part of the object was changed.</returns>
    BookingManagerModified ModifyAppointmentForParticipant(AppointmentRow mainBooking, AppointmentRow childBooking);
    Task RejectAppointmentAsync(AppointmentRow appointmentRow, string rejectReason, CancellationToken cancellationToken = default);
    void SetAppointmentToIncludedInParticipantList(AppointmentRow appointmentRow);
    Task SetAppointmentToRemovedFromParticipantListAsync(AppointmentRow appointmentRow, CancellationToken cancellationToken = default);
    /// <summary>
    /// This overload takes an explicit diary owner; the other overload takes none.
    /// </summary>
    Task SetAppointmentToRemovedFromParticipantListAsync(AppointmentRow appointmentRow, int diaryOwner, CancellationToken cancellationToken = default);
    void SetSeen(AppointmentRow appointmentRow);
    /// <summary>
    /// The two flags state whether the row is the booking master and whether it is a booking.
    /// </summary>
    Task ValidateAppointmentAsync(bool isBookingMaster, bool isBooking, AppointmentRow appointmentRow, CancellationToken cancellationToken = default);
}
