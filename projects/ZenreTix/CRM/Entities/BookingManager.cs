/*
 * Builds, links and updates the appointment rows that one main booking hands out to its
 * participants, and moves those rows between invitation, assignment, acceptance, rejection, seen
 * and removed states. An instance holds only the main booking row. Both
 * CreateAppointmentForParticipant and ModifyAppointmentForParticipant end in
 * ApplyBookingInformationOnSlave, which copies the main booking's link, times, location and other
 * fields onto the child row and returns flags saying whether the row changed. All other logic is
 * static and edits the given row in place. A row's role comes from MotherId: zero means no
 * booking, a MotherId equal to its own AppointmentId means the main booking, and any other value
 * means a child. Its participant kind comes from which of InvitedPersonId and AssociateId are set.
 * The explicit IBookingManager members forward to these statics, and build a fresh instance around
 * the main booking passed with each call.
 */
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services.IServices;
using ZenreTix.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.Diagnostics;
using System.Threading;
using Task = System.Threading.Tasks.Task;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Business Logic for the appointments.
    /// </summary>
    public class BookingManager : IBookingManager
    {
        /// <summary>
        /// The main booking whose values are pushed onto child rows. Only the constructor assigns
        /// it. ApplyBookingInformationOnSlave reads it, and AssignTo(ParticipantInfo) changes the
        /// row itself.
        /// </summary>
        private AppointmentRow _mainBooking;

        /// <summary>
        /// Stores the row as given. The IBookingManager members create one instance per call, so no
        /// state carries from one call to the next.
        /// </summary>
        public BookingManager(AppointmentRow mainBooking)
        {
            _mainBooking = mainBooking;
        }

        #region Create

        /// <summary>
        /// Starts every new child at Booking and then adjusts it by participant kind. An associate
        /// keeps Booking and takes the group of its cache record. An external person has its
        /// participant set to Invitation, which ConvertInvitationToAppointmentStatus maps back to
        /// Booking. A resource becomes NotStarted. Linking to the main booking happens last.
        /// </summary>
        public AppointmentRow CreateAppointmentForParticipant(ParticipantInfo participant)
        {
            AppointmentRow childBooking = AppointmentRow.CreateNew();
            // The type-specific writes happen inside this sentry-check scope.
            // ApplyBookingInformationOnSlave opens a scope of its own later on.
            using (childBooking.BeginIgnoreSentryCheck())
            {
                childBooking.AssociateId = participant.AssociateId;
                childBooking.InvitedPersonId = participant.PersonId;
                childBooking.EmailId = participant.EmailId;
                childBooking.Status = AppointmentStatus.Booking;

                // GetParticipantType throws SoIllegalOperationException for a participant that has
                // no person, no associate and is not Assigned. In that case the new row is never
                // linked or returned.
                switch (GetParticipantType(participant))
                {
                    case ParticipantType.Associate:
                        // The associate is read from the current AssociateCache and converted to a
                        // row, so the child sits in the invited associate's group.
                        AssociateRow aRow = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(participant.AssociateId));
                        childBooking.GroupIdx = aRow.GroupIdx;
                        break;
                    case ParticipantType.ExternalPerson:
                        childBooking.PersonId = participant.PersonId;
                        childBooking.ContactId = participant.ContactId;
                        // This writes to the caller's ParticipantInfo object, so the caller sees
                        // InvitationStatus change to Invitation.
                        participant.InvitationStatus = InvitationStatus.Invitation;
                        childBooking.Status = ConvertInvitationToAppointmentStatus(participant);
                        break;
                    case ParticipantType.Resource:
                        childBooking.Status = AppointmentStatus.NotStarted;
                        break;
                }

            }

            // The changed-flags result is dropped here. The row is linked after the per-kind
            // fields so that the main booking's values are applied on top of them.
            ApplyBookingInformationOnSlave(childBooking);

            return childBooking;
        }

        /// <summary>
        /// Only three statuses map to something other than NotStarted: Declined gives
        /// BookingDeclined, Seen gives BookingSeen and Invitation gives Booking. The four statuses
        /// listed first and every unlisted status, such as Resource, fall to NotStarted.
        /// </summary>
        public static AppointmentStatus ConvertInvitationToAppointmentStatus(ParticipantInfo participant)
        {
            if ((participant.InvitationStatus == InvitationStatus.NotUpdated) ||
                (participant.InvitationStatus == InvitationStatus.Assigned) ||
                (participant.InvitationStatus == InvitationStatus.Undecided) ||
                (participant.InvitationStatus == InvitationStatus.Delegate))
                return AppointmentStatus.NotStarted;
            else if (participant.InvitationStatus == InvitationStatus.Declined)
                return AppointmentStatus.BookingDeclined;
            else if (participant.InvitationStatus == InvitationStatus.Seen)
                return AppointmentStatus.BookingSeen;
            else if (participant.InvitationStatus == InvitationStatus.Invitation)
                return AppointmentStatus.Booking;
            else
                return AppointmentStatus.NotStarted;
        }

        /// <summary>
        /// Maps back the other way. Both seen variants give Seen, so a round trip turns
        /// BookingMovedSeen into BookingSeen, while Booking to Invitation to Booking is unchanged.
        /// Every status not tested here gives Assigned.
        /// </summary>
        public static InvitationStatus ConvertAppoinmentToInvitationStatus(AppointmentStatus appointmentStatus)
        {
            if ((appointmentStatus == AppointmentStatus.UnknownOrPostIt) || appointmentStatus == AppointmentStatus.NotStarted)
                return InvitationStatus.Assigned;
            else if (appointmentStatus == AppointmentStatus.BookingDeclined)
                return InvitationStatus.Declined;
            else if ((appointmentStatus == AppointmentStatus.BookingSeen) || (appointmentStatus == AppointmentStatus.BookingMovedSeen))
                return InvitationStatus.Seen;
            else if (appointmentStatus == AppointmentStatus.Booking)
                return InvitationStatus.Invitation;
            else
                return InvitationStatus.Assigned;
        }

        /// <summary>
        /// Returns false only for NotShouldParticipate, Declined and Resource. Every other status
        /// returns true, including values this method does not list.
        /// </summary>
        public static bool SholdParticipate(ParticipantInfo participant)
        {
            if ((participant.InvitationStatus == InvitationStatus.Assigned) ||
                (participant.InvitationStatus == InvitationStatus.Invitation) ||
                (participant.InvitationStatus == InvitationStatus.Undecided) ||
                (participant.InvitationStatus == InvitationStatus.Seen) ||
                (participant.InvitationStatus == InvitationStatus.Delegate))
                return true;
            else if ((participant.InvitationStatus == InvitationStatus.NotShouldParticipate) ||
                (participant.InvitationStatus == InvitationStatus.Declined) ||
                (participant.InvitationStatus == InvitationStatus.Resource))
                return false;

            return true;
        }

        #endregion

        #region Modify

        /// <summary>
        /// The entry point for rows that already exist. It reapplies the main booking and tells the
        /// caller through Added and Modified flags whether the row changed.
        /// </summary>
        public BookingManagerModified ModifyAppointmentForParticipant(AppointmentRow childBooking)
        {
            return ApplyBookingInformationOnSlave(childBooking);
        }

        /// <summary>
        /// Makes two corrections in place. First, when the row's associate is a resource, the
        /// invited person is cleared. Second, a saved row (AppointmentId above zero) of type
        /// inChecklist that is due at exactly midnight, with EndDate equal to DoBy, is moved to
        /// inDiary.
        /// </summary>
        public static void ValidateAppointment(bool isBookingMaster, bool isBooking, AppointmentRow appointmentRow)
        {
            // there cannot exist a InvitedPersonId if it is resource (AssociateId is set).
            if (AssociateCache.GetCurrent().GetAssociateType(appointmentRow.AssociateId) == AssociateType.Resource)
                appointmentRow.InvitedPersonId = 0;

            if (appointmentRow.AppointmentId > 0)
            {
                // Hour and Minute are never negative, so the sum is zero only at 00:00. Seconds
                // are not read, so a due time of 00:00:30 also passes.
                int tmpDoTime = appointmentRow.DoBy.Hour + appointmentRow.DoBy.Minute;
                if (appointmentRow.Type == AppointmentType.inChecklist && tmpDoTime == 0 && appointmentRow.EndDate == appointmentRow.DoBy)
                {
                    appointmentRow.Type = AppointmentType.inDiary;
                }
            }
        }
        #endregion

        #region Action on complete list of participants

        /// <summary>
        ///  Returns true unless the appointment is ignored or marked for delete.
        /// </summary>
        public static bool IsAppointmentIncludedInParticipantList(AppointmentRow appointment)
        {
            // Hidden rows and rows marked for delete both count as already out of the list. The
            // removal and re-inclusion methods below use this test as their early exit.
            return appointment.Status != AppointmentStatus.Hidden && !appointment.IsMarkedForDelete;
        }

        /// <summary>
        /// Uses the signed-in principal's associate as the diary owner.
        /// </summary>
        public static void SetAppointmentToRemovedFromParticipantList(AppointmentRow appointmentRow)
        {
            SetAppointmentToRemovedFromParticipantList(appointmentRow, SoContext.CurrentPrincipal.AssociateId);
        }

        /// <summary>
        /// Takes a row out of the participant list, and the order of the checks matters. A row
        /// already out returns at once. Resources and external people are always marked for delete.
        /// A row owned by the diary owner is marked for delete when it is the main booking, or when
        /// it is a plain appointment that is not an assignment. Only after those checks does the
        /// row's status decide the outcome.
        /// </summary>
        public static void SetAppointmentToRemovedFromParticipantList(AppointmentRow appointmentRow, int diaryOwner)
        {
            using (appointmentRow.BeginIgnoreSentryCheck())
            {
                if (!IsAppointmentIncludedInParticipantList(appointmentRow))
                    return;

                // GetParticipantType throws when the row has neither an invited person nor an
                // associate and its MotherId differs from its AppointmentId. A plain unsaved row
                // where both are 0 counts as ExternalPerson and is marked for delete.
                ParticipantType type = GetParticipantType(appointmentRow);

                if (type == ParticipantType.Resource || type == ParticipantType.ExternalPerson)
                {
                    appointmentRow.IsMarkedForDelete = true;
                    return;
                }

                // An AssociateId of 0 is treated the same as the diary owner's own id.
                if (appointmentRow.AssociateId == 0 || appointmentRow.AssociateId == diaryOwner)
                {
                    if (GetBookingType(appointmentRow) == BookingType.Owner)
                    {
                        appointmentRow.IsMarkedForDelete = true;
                        return;
                    }
                    if (GetBookingType(appointmentRow) == BookingType.None && !IsAppointmentAssignment(appointmentRow))
                    {
                        appointmentRow.IsMarkedForDelete = true;
                        return;
                    }
                }

                // The rows that reach this switch are child bookings and assignments owned by the
                // diary owner, and any row owned by another associate.
                switch (appointmentRow.Status)
                {
                    // An invitation that was never answered, or was already declined, is simply
                    // dropped.
                    case AppointmentStatus.Booking:
                    case AppointmentStatus.BookingDeclined:
                        appointmentRow.IsMarkedForDelete = true;
                        break;

                    case AppointmentStatus.Assignment:
                    case AppointmentStatus.AssignmentSeen:
                        {
                            // Appointment is owned by diary owner so we can set the status to rejected and some other data.
                            if (appointmentRow.AssociateId == 0 || appointmentRow.AssociateId == diaryOwner)
                            {
                                // The status is Assignment or AssignmentSeen here, so
                                // RejectAppointment skips its booking branch. The assignment goes
                                // back to its AssignedBy associate as AssignmentDeclined.
                                RejectAppointment(appointmentRow, String.Empty);
                                return;
                            }

                            // It is not owned by diary owner so we can just mark it deleted in next save.
                            appointmentRow.IsMarkedForDelete = true;
                        }
                        break;

                    // A booking owned by the diary owner ends up BookingDeclined through
                    // RejectAppointment. A row owned by someone else becomes Hidden, so a second
                    // call on it returns at the inclusion check.
                    default:
                        {
                            // Set the status of the appointment to "Ignored".
                            if (appointmentRow.AssociateId == 0 || appointmentRow.AssociateId == diaryOwner)
                                RejectAppointment(appointmentRow, String.Empty);
                            else
                                appointmentRow.Status = AppointmentStatus.Hidden;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Undoes only the two exclusion markers: the delete flag is cleared and Hidden goes back
        /// to Booking. A BookingDeclined row set by RejectAppointment already counts as included,
        /// so this method returns early and leaves it declined.
        /// </summary>
        public static void SetAppointmentToIncludedInParticipantList(AppointmentRow appointmentRow)
        {
            if (IsAppointmentIncludedInParticipantList(appointmentRow))
                return;

            if (appointmentRow.IsMarkedForDelete)
                appointmentRow.IsMarkedForDelete = false;

            if (appointmentRow.Status == AppointmentStatus.Hidden)
                appointmentRow.Status = AppointmentStatus.Booking;
        }

        public static AppointmentDeleteAction GetAppointmentDeleteAction(Appointment appointment, InvitationStatus invitationStatus)
        {
            return GetAppointmentDeleteAction(appointment.Row, invitationStatus);
        }

        /// <summary>
        /// Tests the cases in order. A main booking wins whatever its date. A child booking or an
        /// assignment counts only when its DoBy is not past and it is not Hidden. Everything else
        /// is a plain Appointment, so a child booking whose DoBy has passed gets Appointment.
        /// </summary>
        public static AppointmentDeleteAction GetAppointmentDeleteAction(AppointmentRow appointmentRow, InvitationStatus invitationStatus)
        {
            Diagnostic.Diagnose(d =>
            {
                d.AssertNotEmpty(appointmentRow.AppointmentId, "Appointment must have an Id");
            });

            if (IsAppointmentMainBooking(appointmentRow))
            {
                return AppointmentDeleteAction.MainBooking;
            }
            else if (!appointmentRow.IsAppointmentDoByPast() && IsAppointmentChildBooking(appointmentRow) && appointmentRow.Status != AppointmentStatus.Hidden)
            {
                return AppointmentDeleteAction.ChildBooking;
            }
            else if (!appointmentRow.IsAppointmentDoByPast() && IsAppointmentAssignment(appointmentRow) && appointmentRow.Status != AppointmentStatus.Hidden)
            {
                return AppointmentDeleteAction.Assignment;
            }

            return AppointmentDeleteAction.Appointment;
        }

        public static BookingType GetBookingType(Appointment appointment)
        {
            return GetBookingType(appointment.Row.AppointmentId, appointment.Row.MotherId);
        }

        public static BookingType GetBookingType(AppointmentRow appointmentRow)
        {
            return GetBookingType(appointmentRow.AppointmentId, appointmentRow.MotherId);
        }

        /// <summary>
        /// Classifies a row from its two ids. For example, (7, 0) gives None, (42, 42) gives Owner
        /// and (42, 17) gives Participant.
        /// </summary>
        public static BookingType GetBookingType(int appointmentId, int motherId)
        {
            if (motherId == 0)
                return BookingType.None;
            else if (motherId == appointmentId)
                return BookingType.Owner;

            return BookingType.Participant;
        }

        public static bool IsAppointmentBooking(Appointment appointment)
        {
            return IsAppointmentBooking(appointment.Row);
        }

        public static bool IsAppointmentBooking(AppointmentRow appointmentRow)
        {
            // Any nonzero MotherId counts, so this is true for both the main booking and its
            // children.
            return appointmentRow.MotherId != 0;
        }

        public static bool IsAppointmentMainBooking(Appointment appointment)
        {
            return IsAppointmentMainBooking(appointment.Row);
        }

        public static bool IsAppointmentMainBooking(AppointmentRow appointmentRow)
        {
            // This and IsAppointmentChildBooking split booking rows in two: MotherId equal to
            // AppointmentId means main, and any other nonzero MotherId means child.
            return (appointmentRow.MotherId != 0 && appointmentRow.MotherId == appointmentRow.AppointmentId);
        }

        public static bool IsAppointmentChildBooking(Appointment appointment)
        {
            return IsAppointmentChildBooking(appointment.Row);
        }

        public static bool IsAppointmentChildBooking(AppointmentRow appointmentRow)
        {
            return (appointmentRow.MotherId != 0 && appointmentRow.MotherId != appointmentRow.AppointmentId);
        }

        public static bool IsAppointmentAssignment(Appointment appointment)
        {
            return IsAppointmentAssignment(appointment.Row);
        }

        public static bool IsAppointmentAssignment(AppointmentRow appointmentRow)
        {
            // An assignment needs a nonzero AssignedBy that differs from the current owner. For
            // example, AssignedBy 5 with AssociateId 9 is an assignment, but AssignedBy 9 with
            // AssociateId 9 is not.
            return appointmentRow.AssignedBy != 0 && appointmentRow.AssignedBy != appointmentRow.AssociateId;
        }

        #endregion

        #region Assign

        /// <summary>
        /// Hands the row to the participant's associate. The previous owner moves into AssignedBy,
        /// and the group, invited person and e-mail follow the new associate. With AssociateId 5
        /// assigned to 9, the row gets AssignedBy 5 and AssociateId 9, and IsAppointmentAssignment
        /// becomes true. Assigning to the current owner leaves the two ids equal, so the row is not
        /// an assignment.
        /// </summary>
        public static void AssignTo(AppointmentRow row, ParticipantInfo participant)
        {
            AssociateCache associateCache = AssociateCache.GetCurrent();
            // This overwrites the caller's PersonId from the cache before the diagnostic checks
            // run.
            participant.PersonId = associateCache.GetAssociatePersonId(participant.AssociateId);

            Diagnostic.Diagnose(d =>
            {
                d.Assert(participant.AssociateId > 0, "Needs to be a valid user");
                d.AssertNotNull(associateCache.GetAssociate(participant.AssociateId), "Unable to resolve the associate");
            });

            row.AssignedBy = row.AssociateId;
            row.AssociateId = participant.AssociateId;
            row.GroupIdx = associateCache.GetAssociate(participant.AssociateId).GroupIdx;
            row.InvitedPersonId = participant.PersonId;
            row.EmailId = participant.EmailId;

            row.RejectReason = "";
            row.Status = AppointmentStatus.Assignment;
        }

        /// <summary>
        /// Acts only when the participant's AssociateId is below 1; otherwise the row is left
        /// untouched. The row ends at NotStarted, which HasAccepted treats as accepted.
        /// </summary>
        public static void AssignToExternalOrganizer(AppointmentRow row, ParticipantInfo participant)
        {
            if (participant.AssociateId < 1)
            {
                row.PersonId = participant.PersonId;
                row.ContactId = participant.ContactId;
                row.AssociateId = participant.AssociateId;
                row.InvitedPersonId = participant.PersonId;
                row.EmailId = participant.EmailId;
                row.RejectReason = "";
                row.Status = AppointmentStatus.NotStarted;
            }
        }

        /// <summary>
        /// Reassigns the held main booking row itself, using the static rules.
        /// </summary>
        public void AssignTo(ParticipantInfo participant)
        {
            AssignTo(_mainBooking, participant);
        }
        #endregion

        #region Accept

        /// <summary>
        /// Only NotStarted and Started count as accepted. AcceptAppointment,
        /// AcceptRejectedAppointment and SetSeen return at once for these.
        /// </summary>
        public static bool HasAccepted(AppointmentRow appointment)
        {
            return (appointment.Status == AppointmentStatus.NotStarted) || (appointment.Status == AppointmentStatus.Started);
        }

        /// <summary>
        /// Interna metode. IKKE BRUK NOEN FLERE STEDER.
        /// </summary>
        public static void AcceptRejectedAppointment(AppointmentRow appointmentRow)
        {
            // Handles a row not yet accepted. A main booking gets back its owner's group and
            // person, has AssignedBy cleared, and is then accepted. A child booking is set to
            // Completed instead. A row that is not a booking goes straight to AcceptAppointment.
            if (HasAccepted(appointmentRow))
                return;

            if (IsAppointmentBooking(appointmentRow))
            {
                if (BookingManager.GetBookingType(appointmentRow) == BookingType.Owner)
                {
                    AssociateRow row = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(appointmentRow.AssociateId));

                    appointmentRow.GroupIdx = row.GroupIdx;
                    // This runs before AcceptAppointment, so the main booking no longer looks like
                    // an assignment when it is accepted.
                    appointmentRow.AssignedBy = 0;
                    appointmentRow.InvitedPersonId = row.PersonId;

                    BookingManager.AcceptAppointment(appointmentRow);
                }
                else
                {
                    using (appointmentRow.BeginIgnoreSentryCheck())
                    {
                        // Completed is not in the set HasAccepted checks, so a later call goes
                        // through this branch again.
                        appointmentRow.Status = AppointmentStatus.Completed;
                    }
                }
            }
            else
            {
                BookingManager.AcceptAppointment(appointmentRow);
            }
        }

        /// <summary>
        /// Sets NotStarted, clears the reason and clears AssignedBy for main bookings and
        /// assignments. For example, an assignment with AssignedBy 5 and AssociateId 9 ends with
        /// AssignedBy 0, so IsAppointmentAssignment is false afterwards.
        /// </summary>
        public static void AcceptAppointment(AppointmentRow appointment)
        {
            if (HasAccepted(appointment))
                return;

            appointment.Status = AppointmentStatus.NotStarted;
            appointment.RejectReason = "";

            if (IsAppointmentMainBooking(appointment))
            {
                appointment.AssignedBy = 0;
            }

            if (IsAppointmentAssignment(appointment))
            {
                appointment.AssignedBy = 0;
            }
        }

        /// <summary>
        /// Always stores the reason. A booking that is not in an assignment status becomes
        /// BookingDeclined and keeps its owner. Otherwise the assignment is handed back. With
        /// AssociateId 9 and AssignedBy 5, the row ends with AssociateId 5, AssignedBy 9 and status
        /// AssignmentDeclined. When AssignedBy is 0, only the reason changes.
        /// </summary>
        public static void RejectAppointment(AppointmentRow appointmentRow, string rejectReason)
        {
            appointmentRow.RejectReason = rejectReason;

            if (BookingManager.IsAppointmentBooking(appointmentRow) && appointmentRow.Status != AppointmentStatus.Assignment && appointmentRow.Status != AppointmentStatus.AssignmentSeen)
            {
                appointmentRow.Status = AppointmentStatus.BookingDeclined;
                return;
            }

            Diagnostic.Diagnose(d =>
            {
                // No AssignedBy value => we do not know who to assign to. This should not happen...
                d.AssertNotEmpty(appointmentRow.AssignedBy, "Appointment must have an AssignedBy id to be able to return the assignment");
            });

            if (appointmentRow.AssignedBy > 0)
            {
                // Reject delegated/assigned to person.  
                int assignedId = appointmentRow.AssignedBy;
                AssociateRow assigner = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(assignedId));
                appointmentRow.AssignedBy = appointmentRow.AssociateId;
                appointmentRow.AssociateId = assignedId;
                appointmentRow.GroupIdx = assigner.GroupIdx;
                appointmentRow.InvitedPersonId = assigner.PersonId;
                appointmentRow.Status = AppointmentStatus.AssignmentDeclined;
            }
        }

        /// <summary>
        /// Moves each unseen state to its seen partner: BookingMoved, Assignment and Booking each
        /// gain Seen. Any other status, and any accepted row, is left as it is.
        /// </summary>
        public static void SetSeen(AppointmentRow appointmentRow)
        {
            if (HasAccepted(appointmentRow))
                return;

            switch (appointmentRow.Status)
            {
                case AppointmentStatus.BookingMoved:
                    appointmentRow.Status = AppointmentStatus.BookingMovedSeen;
                    break;
                case AppointmentStatus.Assignment:
                    appointmentRow.Status = AppointmentStatus.AssignmentSeen;
                    break;
                case AppointmentStatus.Booking:
                    appointmentRow.Status = AppointmentStatus.BookingSeen;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Links a child row to the main booking and copies the shared fields onto it. Before the
        /// copy, it checks whether the times or location differ, so that the participant can be
        /// asked again. Added is set when IsDirty is true right after the mother fields are
        /// written. Modified is set when IsDirty is true at the end.
        /// </summary>
        private BookingManagerModified ApplyBookingInformationOnSlave(AppointmentRow appointment)
        {
            using (appointment.BeginIgnoreSentryCheck())
            {
                ParticipantType type = GetParticipantType(appointment);

                BookingManagerModified modified = BookingManagerModified.NotModified;

                // Just before save we need to setup the childbooking.
                appointment.MotherId = _mainBooking.AppointmentId;
                appointment.MotherAssociateId = _mainBooking.AssociateId;

                if (appointment.IsDirty)
                    modified |= BookingManagerModified.Added;

                appointment.RecurrenceRuleId = _mainBooking.RecurrenceRuleId;

                // External people keep the contact and person set when they were created. Every
                // other kind takes the main booking's contact and person.
                if (type != ParticipantType.ExternalPerson)
                {
                    appointment.ContactId = _mainBooking.ContactId;
                    appointment.PersonId = _mainBooking.PersonId;
                }

                // insupdate needs DoBy to send proper email
                if (appointment.DoBy == DateTime.MinValue)
                    appointment.DoBy = _mainBooking.DoBy;

                if (appointment.EndDate == DateTime.MinValue)
                    appointment.EndDate = _mainBooking.EndDate;

                // Null locations count as empty strings. The comparison below trims both values
                // and ignores case, so " Room A" and "room a" match.
                string compLocation = _mainBooking.Location == null ? string.Empty : _mainBooking.Location;
                string childBookingLocation = appointment.Location == null ? string.Empty : appointment.Location;

                // A change of time or location counts only while the main booking's DoBy is not
                // past by local clock. A row still at Booking keeps its status.
                if (
                    // Our calendar has been modified since last send.
                    (appointment.DoBy != _mainBooking.DoBy || appointment.EndDate != _mainBooking.EndDate || !String.Equals(childBookingLocation.Trim(), compLocation.Trim(), StringComparison.OrdinalIgnoreCase)) &&
                    _mainBooking.DoBy >= DateTime.Now &&
                    // Do not alter when already invited
                    appointment.Status != AppointmentStatus.Booking)
                {
                    switch (appointment.Status)
                    {
                        case AppointmentStatus.NotStarted:
                        case AppointmentStatus.Completed:
                        case AppointmentStatus.BookingSeen:
                        case AppointmentStatus.BookingMovedSeen:
                        case AppointmentStatus.BookingDeclined:
                            // Associates get BookingMoved and external people get Booking again,
                            // and both have their reason cleared. Resources keep their status.
                            if (type == ParticipantType.Associate)
                            {
                                appointment.Status = AppointmentStatus.BookingMoved;
                                appointment.RejectReason = "";
                            }
                            else if (type == ParticipantType.ExternalPerson) // this is an External participant
                            {
                                appointment.Status = AppointmentStatus.Booking;
                                appointment.RejectReason = "";
                            }
                            break;
                    }
                }

                // This uses the enum's declared order. A resource, or any status whose value is
                // not above Completed, takes the main booking's type. Other statuses get the
                // booking form of a checklist or diary type, and any other main booking type
                // leaves the row's type unchanged.
                if (type == ParticipantType.Resource || appointment.Status <= AppointmentStatus.Completed)
                {
                    appointment.Type = _mainBooking.Type;
                }
                else if (_mainBooking.Type == AppointmentType.inChecklist)
                {
                    appointment.Type = AppointmentType.BookingForChecklist;
                }
                else if (_mainBooking.Type == AppointmentType.inDiary)
                {
                    appointment.Type = AppointmentType.BookingForDiary;
                }

                // This is a invited external att 
                if (type == ParticipantType.ExternalPerson && (int)_mainBooking.Status <= (int)AppointmentStatus.Hidden)
                {
                    if ((appointment.Status == AppointmentStatus.NotStarted) || (appointment.Status == AppointmentStatus.Started) || (appointment.Status == AppointmentStatus.Completed))
                    {
                        appointment.Status = _mainBooking.Status;
                        appointment.Done = _mainBooking.Done;
                    }
                }

                // These fields are copied every time, whatever the participant kind or status.
                appointment.TaskIdx = _mainBooking.TaskIdx;
                appointment.PriorityIdx = _mainBooking.PriorityIdx;
                appointment.Private = _mainBooking.Private;
                appointment.ProjectId = _mainBooking.ProjectId;
                appointment.SaleId = _mainBooking.SaleId;
                appointment.DocumentId = _mainBooking.DocumentId;

                // Main booking - DataCorrection
                appointment.DoBy = _mainBooking.DoBy;
                appointment.EndDate = _mainBooking.EndDate;
                appointment.LagTime = _mainBooking.LagTime;
                appointment.Leadtime = _mainBooking.Leadtime;
                appointment.TextId = _mainBooking.TextId;
                appointment.ActiveLinks = _mainBooking.ActiveLinks;
                appointment.Location = _mainBooking.Location;
                appointment.AlldayEvent = _mainBooking.AlldayEvent;
                appointment.FreeBusy = _mainBooking.FreeBusy;
                appointment.PreferredTZLocation = _mainBooking.PreferredTZLocation;
                appointment.OriginalStartDate = _mainBooking.OriginalStartDate;

                // We do not want an external person to cause the calendar to allways be blocked.
                if (_mainBooking.AssociateId == 0 && _mainBooking.CautionWarning == AppointmentCautionWarning.Bussy && appointment.CautionWarning == AppointmentCautionWarning.AllowAllDay)
                    appointment.CautionWarning = _mainBooking.CautionWarning;

                appointment.RejectCounter = _mainBooking.RejectCounter;
                appointment.UserdefId = _mainBooking.UserdefId;
                appointment.Userdef2Id = _mainBooking.Userdef2Id;
                appointment.JoinVideomeetUrl = _mainBooking.JoinVideomeetUrl;
                if (appointment.IsDirty)
                    modified |= BookingManagerModified.Modified;

                return modified;
            }
        }

        /// <summary>
        /// Treats each status and its seen partner as the same: Booking with BookingSeen,
        /// BookingMoved with BookingMovedSeen, and Assignment with AssignmentSeen. For example,
        /// Booking against BookingMoved gives false. A status outside these pairs matches only
        /// itself.
        /// </summary>
        public static bool IsAppointmentStatusSimilar(AppointmentStatus originalStaus, AppointmentStatus compareStatus)
        {
            if (originalStaus == compareStatus)
                return true;

            switch (originalStaus)
            {
                case AppointmentStatus.Assignment:
                case AppointmentStatus.AssignmentSeen:
                    if (compareStatus == AppointmentStatus.Assignment || compareStatus == AppointmentStatus.AssignmentSeen)
                        return true;

                    return false;

                case AppointmentStatus.BookingMoved:
                case AppointmentStatus.BookingMovedSeen:
                    if (compareStatus == AppointmentStatus.BookingMoved || compareStatus == AppointmentStatus.BookingMovedSeen)
                        return true;

                    return false;

                case AppointmentStatus.Booking:
                case AppointmentStatus.BookingSeen:
                    if (compareStatus == AppointmentStatus.Booking || compareStatus == AppointmentStatus.BookingSeen)
                        return true;

                    return false;

                default:
                    return false;
            }
        }

        #region IsExternalPerson
        /// <summary>
        /// Uses the participant rules below, so a participant with no person, no associate and a
        /// status other than Assigned throws instead of returning false.
        /// </summary>
        public static bool IsExternalPerson(ParticipantInfo participantInfo)
        {
            if (BookingManager.GetParticipantType(participantInfo) == ParticipantType.ExternalPerson)
                return true;

            return false;
        }
        #endregion

        #region IBookingManager: the rules above, the main booking given with each call

        /// <summary>
        /// Each wrapper does its work synchronously and returns an already completed task.
        /// </summary>
        Task IBookingManager.AcceptAppointmentAsync(AppointmentRow appointment, CancellationToken cancellationToken) { AcceptAppointment(appointment); return Task.CompletedTask; }
        Task IBookingManager.AcceptRejectedAppointmentAsync(AppointmentRow appointmentRow, CancellationToken cancellationToken) { AcceptRejectedAppointment(appointmentRow); return Task.CompletedTask; }
        Task IBookingManager.AssignToAsync(AppointmentRow row, ParticipantInfo participant, CancellationToken cancellationToken) { AssignTo(row, participant); return Task.CompletedTask; }
        void IBookingManager.AssignToExternalOrganizer(AppointmentRow row, ParticipantInfo participant) => AssignToExternalOrganizer(row, participant);
        /// <summary>
        /// Wraps the given main booking in a fresh instance, so the result depends only on the
        /// arguments passed.
        /// </summary>
        System.Threading.Tasks.Task<AppointmentRow> IBookingManager.CreateAppointmentForParticipantAsync(AppointmentRow mainBooking, ParticipantInfo participant, CancellationToken cancellationToken)
            => System.Threading.Tasks.Task.FromResult(new BookingManager(mainBooking).CreateAppointmentForParticipant(participant));
        AppointmentDeleteAction IBookingManager.GetAppointmentDeleteAction(Appointment appointment, InvitationStatus invitationStatus) => GetAppointmentDeleteAction(appointment, invitationStatus);
        AppointmentDeleteAction IBookingManager.GetAppointmentDeleteAction(AppointmentRow appointmentRow, InvitationStatus invitationStatus) => GetAppointmentDeleteAction(appointmentRow, invitationStatus);
        BookingType IBookingManager.GetBookingType(Appointment appointment) => GetBookingType(appointment);
        BookingType IBookingManager.GetBookingType(AppointmentRow appointmentRow) => GetBookingType(appointmentRow);
        BookingType IBookingManager.GetBookingType(int appointmentId, int motherId) => GetBookingType(appointmentId, motherId);
        bool IBookingManager.HasAccepted(AppointmentRow appointment) => HasAccepted(appointment);
        bool IBookingManager.IsAppointmentAssignment(Appointment appointment) => IsAppointmentAssignment(appointment);
        bool IBookingManager.IsAppointmentAssignment(AppointmentRow appointmentRow) => IsAppointmentAssignment(appointmentRow);
        bool IBookingManager.IsAppointmentBooking(Appointment appointment) => IsAppointmentBooking(appointment);
        bool IBookingManager.IsAppointmentBooking(AppointmentRow appointmentRow) => IsAppointmentBooking(appointmentRow);
        bool IBookingManager.IsAppointmentChildBooking(Appointment appointment) => IsAppointmentChildBooking(appointment);
        bool IBookingManager.IsAppointmentChildBooking(AppointmentRow appointmentRow) => IsAppointmentChildBooking(appointmentRow);
        bool IBookingManager.IsAppointmentIncludedInParticipantList(AppointmentRow appointment) => IsAppointmentIncludedInParticipantList(appointment);
        bool IBookingManager.IsAppointmentMainBooking(Appointment appointment) => IsAppointmentMainBooking(appointment);
        bool IBookingManager.IsAppointmentMainBooking(AppointmentRow appointmentRow) => IsAppointmentMainBooking(appointmentRow);
        bool IBookingManager.IsAppointmentStatusSimilar(AppointmentStatus originalStaus, AppointmentStatus compareStatus) => IsAppointmentStatusSimilar(originalStaus, compareStatus);
        // As ParticipantInfo.IsEmailParticipant: no associate and no person, only an e-mail address.
        bool IBookingManager.IsEmailParticipant(AppointmentRow appointment) => appointment.AssociateId == 0 && appointment.InvitedPersonId == 0 && appointment.EmailId != 0;
        System.Threading.Tasks.Task<bool> IBookingManager.IsExternalPersonAsync(ParticipantInfo participantInfo, CancellationToken cancellationToken) => System.Threading.Tasks.Task.FromResult(IsExternalPerson(participantInfo));
        /// <summary>
        /// Like the create wrapper, this builds a new manager around the given main booking for
        /// this one call.
        /// </summary>
        BookingManagerModified IBookingManager.ModifyAppointmentForParticipant(AppointmentRow mainBooking, AppointmentRow childBooking) => new BookingManager(mainBooking).ModifyAppointmentForParticipant(childBooking);
        Task IBookingManager.RejectAppointmentAsync(AppointmentRow appointmentRow, string rejectReason, CancellationToken cancellationToken) { RejectAppointment(appointmentRow, rejectReason); return Task.CompletedTask; }
        void IBookingManager.SetAppointmentToIncludedInParticipantList(AppointmentRow appointmentRow) => SetAppointmentToIncludedInParticipantList(appointmentRow);
        Task IBookingManager.SetAppointmentToRemovedFromParticipantListAsync(AppointmentRow appointmentRow, CancellationToken cancellationToken) { SetAppointmentToRemovedFromParticipantList(appointmentRow); return Task.CompletedTask; }
        Task IBookingManager.SetAppointmentToRemovedFromParticipantListAsync(AppointmentRow appointmentRow, int diaryOwner, CancellationToken cancellationToken) { SetAppointmentToRemovedFromParticipantList(appointmentRow, diaryOwner); return Task.CompletedTask; }
        void IBookingManager.SetSeen(AppointmentRow appointmentRow) => SetSeen(appointmentRow);
        Task IBookingManager.ValidateAppointmentAsync(bool isBookingMaster, bool isBooking, AppointmentRow appointmentRow, CancellationToken cancellationToken) { ValidateAppointment(isBookingMaster, isBooking, appointmentRow); return Task.CompletedTask; }

        #endregion

        /// <summary>
        /// The three kinds of participant. Nested without a modifier, the enum is private to this
        /// class.
        /// </summary>
        enum ParticipantType
        {
            Associate,
            ExternalPerson,
            Resource
        }

        /// <summary>
        /// The order of the checks matters. A person plus an associate that the cache reports as a
        /// diary owner gives Associate. Any other participant with a person gives ExternalPerson,
        /// even one with an associate that is not a diary owner. An associate alone gives Resource.
        /// With neither, only the Assigned status gives ExternalPerson; anything else throws.
        /// </summary>
        private static ParticipantType GetParticipantType(ParticipantInfo participantInfo)
        {
            if (participantInfo.PersonId > 0 && participantInfo.AssociateId > 0 && AssociateCache.GetCurrent().IsAssociateTypeDiaryOwner(participantInfo.AssociateId) == true)
                return ParticipantType.Associate;

            if (participantInfo.PersonId > 0)
                return ParticipantType.ExternalPerson;

            if (participantInfo.AssociateId > 0)
                return ParticipantType.Resource;

            if (participantInfo.InvitationStatus == InvitationStatus.Assigned && participantInfo.AssociateId == 0)
                return ParticipantType.ExternalPerson;

            throw new SoIllegalOperationException("This is not a valid participant");
        }

        /// <summary>
        /// The row version does not consult the cache, so any row with both an invited person and
        /// an associate is an Associate. The last fallback counts a row as ExternalPerson when its
        /// MotherId equals its AppointmentId and it has no invited person. This covers a main
        /// booking, and also a plain row where both ids are 0.
        /// </summary>
        private static ParticipantType GetParticipantType(AppointmentRow appointment)
        {
            if (appointment.InvitedPersonId > 0 && appointment.AssociateId > 0)
                return ParticipantType.Associate;

            if (appointment.InvitedPersonId > 0)
                return ParticipantType.ExternalPerson;

            if (appointment.AssociateId > 0)
                return ParticipantType.Resource;

            if (appointment.MotherId == appointment.AppointmentId && appointment.InvitedPersonId == 0)
                return ParticipantType.ExternalPerson;

            throw new SoIllegalOperationException("This is not a valid participant");
        }
    }
}
