/*
 * Deletes an appointment's participant matrix, keeps accept and reject replies, renders HTML mail
 * bodies from document templates, and sends push notifications about meeting changes. Delete walks
 * the matrix with three callbacks, then compacts it, saves, and removes unused invitation
 * matrices, in that order. ProcessEmails and GetMailBodyFromTemplate both resolve a template
 * through GetPhysicalDocumentTemplate and set the participant's person id on the shared
 * TemplateVariables before each body is generated. SendPushNotification reads the pending-change
 * state in _addedParticipants, _sendNewInvitations, _addedDates, _matrix and _removedMatrix to
 * decide who is told what.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CentralServices.Data.Pocket;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Notification;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.IO;
using ZenreTix.Util;

namespace ZenreTix.CRM.Entities
{
    // ZenreTix.CentralServices (declared for other usings) would otherwise hide the CentralServices library namespace.
    using CentralServices = global::CentralServices;

    /// <summary>
    /// <para>
    /// If matrix somehow is compromised by a series of CurrentNestedPersistiterator, ChildNestedPersistIterator, and RemovedNestedPersistIterator,
    /// the internal structure of the matrix might be inconsistent in this way:
    /// </para>
    /// <para>
    /// 1) AppointmentRow - not marked as deleted is present in _matrix but not the _mainBooking!
    /// 2) AppointmentRow - marked as deleted is present only in _matrix but not in the _mainBooking
    /// </para>
    /// when we compress the matrix, align with regards to deleted rows and rows not present in the matrix
    /// </summary>
    public sealed partial class AppointmentMatrix : NestedPersist
    {
        /// <summary>
        /// Sequence: load linked bookings (main booking only), iterate cells, compact, Save, then
        /// DeleteUnusedInvitationMatrix(false). The callbacks only change row status or delete
        /// marks; the rows are written to the database by Save.
        /// </summary>
        public void Delete()
        {
            using (SoTimer.Start(SoTimerType.BusinessLogic, "AppointmentMatrix", "Delete" ))
            {
                // if this is the masterbooking, then load all linked bookings
                if (_currentAppointment == _mainBooking)
                {
                    // Children are loaded only when the current appointment is the main booking,
                    // and before the iteration, so the callbacks also visit the linked bookings.
                    LoadChildren();
                }

                // delete participants
                IterateForNestedPersist(
                    (isBookingMaster, isBooking, date, appointment) =>
                    {
                        // We only support cancelling bookings (not the rejecting of cancelled bookings)
                        // A reject of a booking is a response, but a cancellation is a new status for the array
                        if (isBooking && !isBookingMaster && appointment.Status != AppointmentStatus.BookingDeleted)
                        {
                            // A linked (non-master) booking that is not already BookingDeleted is
                            // rejected with an empty reason rather than deleted, and returning
                            // true keeps its cell in the array.
                            BookingManager.RejectAppointment(appointment.Row, string.Empty);
                            return true; // cancelled --> do not delete from array
                        }

                        // With Delete rights on the row's table, the row's status is set to
                        // RemovedFromParticipantList before it leaves the array.
                        if (appointment.Row.Sentries.TableRight(appointment.TableInfo).CanDo(ETableRight.Delete))
                        {
                            BookingManager.SetAppointmentToRemovedFromParticipantList(appointment.Row);

                            return false; // delete from array
                        }

                        // Without Delete rights the result is also false, so the cell is dropped
                        // either way; the only difference is that the status is not changed first.
                        return false;
                    },
                    new ChildNestedPersistIterator((Appointment bookingMaster, ParticipantInfo participant, RecurrenceDate date, ref AppointmentRow appointment, ref VisibleForRow visibleFor) => false),
                    (removedItem, visibleFor) =>
                    {
                        // Removed rows are marked for delete only if non-null, owned by the
                        // current appointment's associate, and not already
                        // RemovedFromParticipantList or DeletedByParticipant. Rows of other
                        // associates are left unmarked.
                        if (removedItem != null)
                            if (removedItem.AssociateId == this._currentAppointment.Row.AssociateId)
                                if (removedItem.Status != AppointmentStatus.RemovedFromParticipantList && removedItem.Status != AppointmentStatus.DeletedByParticipant)
                                    removedItem.IsMarkedForDelete = true;
                    });

                // Compaction follows the iteration and precedes Save, so the saved matrix matches
                // the cells the callbacks chose to drop.
                _matrix.Compact();

                // persist master and childnode modifications to DB
                Save();

                //Now delete the associated invitation containers
                DeleteUnusedInvitationMatrix(false);
            }
        }

        /// <summary>
        /// Accepting participants are kept in a list without a reason. Rejections go to a separate
        /// collection keyed by participant with the reason as value.
        /// </summary>
        private void AddAcceptingParticipant(ParticipantInfo participantInfo)
        {
            this._acceptReplies.Add(participantInfo);
        }

        private void AddRejectingParticipant(ParticipantInfo participantInfo, string reason)
        {
            this._rejectReplyDict.Add(participantInfo, reason);
        }

        /// <summary>
        /// True when there is no main booking at all, as well as when the main booking itself is
        /// deleted.
        /// </summary>
        public override bool IsDeleted
        {
            get { return this._mainBooking == null || this._mainBooking.IsDeleted; }
        }

        public SendMails SendMailFunction
        {
            get { return _sendMailFunction; }
            set { _sendMailFunction = value; }
        }

        /// <summary>
        /// Copied to the push service's SendMessageToOurself each time SendPushNotification runs.
        /// </summary>
        public bool SendPushMessageToOurself { get; set; }

        /// <summary>
        /// Builds one MailItem per eligible participant. The template is resolved once, its stream
        /// is loaded at most once and used for every participant, and getMailFunction composes each
        /// item from the participant, its envelope and the rendered body.
        /// </summary>
        private IEnumerable<MailItem> ProcessEmails(TemplateVariables templateVariables, string templateName, IEnumerable<ParticipantInfo> participants, GetMailFunction getMailFunction)
        {
            List<MailItem> list = new List<MailItem>();

            PhysicalDocumentTemplate template = GetPhysicalDocumentTemplate(templateName);
            System.IO.Stream stream = null;

            foreach (ParticipantInfo pi in participants)
            {
                // Participants with SendEmail off or a non-positive EmailId (for example 0) are
                // skipped and never cause the template to load.
                if (pi.SendEmail == false || pi.EmailId <= 0)
                    continue;

                string bodyWithTemplate = String.Empty;
                try
                {
                    // Because loading waits for the first eligible participant, a call where
                    // nobody qualifies never opens the template.
                    if (stream == null)
                    {
                        // Lazy loading to avoid loading the stream unnecessarily
                        stream = template.Load();
                        // A null stream can only occur at the first eligible participant, so the
                        // break leaves the list empty and the method returns no mail after
                        // logging.
                        if (stream == null)
                        {
                            SoLogger.LogError<AppointmentMatrix>("Unable to load template stream: {templateName}", templateName);
                            break;
                        }
                    }

                    // The same TemplateVariables object is changed per participant, so each
                    // generated body is personalised to that participant's person id.
                    templateVariables.SetInviteePersonId(pi.PersonId);
                    bodyWithTemplate = Generator.GetGenerator(stream, templateVariables, GeneratorEncoding.Html).Generate();
                }
                catch (Exception e)
                {
                    // Template loading and generation failures are rethrown as SoException
                    // carrying the template name, which stops processing of the remaining
                    // participants.
                    throw new SoException("Failed to process document template: " + templateName, e);
                }

                // An empty generated body produces no mail item and no call to getMailFunction. A
                // null result from getMailFunction is also left out.
                if (!String.IsNullOrEmpty(bodyWithTemplate))
                {
                    try
                    {
                        MailItem mailItem = getMailFunction(pi, GetMailEnvelope(pi), bodyWithTemplate);
                        if (mailItem != null)
                        {
                            list.Add(mailItem);
                        }
                    }
                    catch (Exception e)
                    {
                        throw new SoException("Failed to compose e-mail message to participant from appointment", e);
                    }
                }
            } // end foreach (ParticipantInfo pi in participants)

            // The stream is closed once after the loop, since all participants share it.
            if (stream != null)
                stream.Close();

            return list;
        }

        /// <summary>
        /// Looks up the document template row by file name. An existing row with a non-zero
        /// AutoeventId is used directly; otherwise the template is fetched by name through
        /// PhysicalDocumentTemplate.GetDocumentTemplate.
        /// </summary>
        private PhysicalDocumentTemplate GetPhysicalDocumentTemplate(string templateName)
        {
            DocTmplRow.CustomSearch search = new DocTmplRow.CustomSearch();
            search.RestrictionAnd(search.TableInfo.Filename.Equal(templateName));

            DocTmplRow templateRow = DocTmplRow.GetFromCustomSearch(search) as DocTmplRow;

            if (!templateRow.IsNew && templateRow.AutoeventId != 0)
            {
                return new PhysicalDocumentTemplate(new DocumentTemplateInfo(templateRow));
            }

            return PhysicalDocumentTemplate.GetDocumentTemplate(templateName, true);
        }

        /// <summary>
        /// Renders the body for a single participant in the language picked from supportedLanguages
        /// for that person. It returns null when no template stream can be loaded. The finally
        /// block closes the stream on success, on the null return and on exceptions.
        /// </summary>
        private string GetMailBodyFromTemplate(TemplateVariables templateVariables, string templateName, ParticipantInfo participant, string[] supportedLanguages)
        {
            PhysicalDocumentTemplate template = GetPhysicalDocumentTemplate(templateName);
            System.IO.Stream stream = null;

            try
            {
                // The language is chosen per person from supportedLanguages, so two participants
                // can receive the same template in different languages.
                var lang = ConsentManagementEmail.GetBestLanguageForPerson(supportedLanguages, participant.PersonId);
                stream = template.Load(lang); // Load the correct language version. It is neccesary here because of how format of the external ticket emails.
                if (stream == null)
                {
                    stream = template.Load(); // If could not load the template in any of the participants preferred languages (because of conent manegment configurations in the organization), load the default language version.
                }

                if (stream == null)
                {
                    SoLogger.LogError<AppointmentMatrix>("Unable to load template stream: {templateName}", templateName);
                    return null;
                }
                templateVariables.SetInviteePersonId(participant.PersonId);
                return Generator.GetGenerator(stream, templateVariables, GeneratorEncoding.Html).Generate();
            }
            catch (Exception e)
            {
                throw new SoException("Failed to process document template: " + templateName, e);
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
        }

        /// <summary>
        /// Sorts associate participants into added, modified and removed groups, then sends one
        /// push message per participant. All failures are logged and never thrown to the caller.
        /// </summary>
        private void SendPushNotification()
        {
            using (SoTimer.Start(SoTimerType.BusinessLogic, "AppointmentMatrix", "SendPushNotification"))
            {
                try
                {
                    RecurrenceDate recurrenceDate = GetRecurrenceDate(_currentAppointment);

                    List<ParticipantInfo> addedParticipantsAssociates = new List<ParticipantInfo>();
                    List<ParticipantInfo> removedParticipantsAssociates = new List<ParticipantInfo>();
                    List<ParticipantInfo> modifiedParticipantsAssociates = new List<ParticipantInfo>();

                    // Get the associates that have been added, modified or deleted
                    // Do not add the same associate more than once, but if he is first removed and then inserted
                    // or modified, it should be in only one of the lists
                    foreach (ParticipantInfo pi in this._addedParticipants)
                    {
                        // ParticipantInfo entries with AssociateId 0 are not associates and are
                        // never notified. Contains keeps each participant once even if it appears
                        // in both _addedParticipants and _sendNewInvitations.
                        if (pi.AssociateId != 0 && !addedParticipantsAssociates.Contains(pi))
                        {
                            addedParticipantsAssociates.Add(pi);
                        }
                    }

                    foreach (ParticipantInfo pi in this._sendNewInvitations)
                    {
                        // check if it's already added, cause otherwise it might throw an exception
                        if (pi.AssociateId != 0 && !addedParticipantsAssociates.Contains(pi))
                        {
                            addedParticipantsAssociates.Add(pi);
                        }
                    }

                    // A matrix column counts as modified when its row at the current recurrence
                    // date exists and is dirty, or any date was added, or the column also appears
                    // in the removed matrix. Columns already in the added list are excluded.
                    foreach (ParticipantInfo columnKey in this._matrix.GetColumnKeys())
                    {
                        if (columnKey.AssociateId != 0 && !addedParticipantsAssociates.Contains(columnKey) && !modifiedParticipantsAssociates.Contains(columnKey))
                        {
                            AppointmentRow row = this._matrix[columnKey, recurrenceDate];
                            if (row != null)
                            {
                                if (row.IsDirty || this._addedDates.Count > 0 || this._removedMatrix.ContainsColumn(columnKey))
                                {
                                    // No push if it is the users own participant (the same user that is doing the modification)
                                    if (this._currentAppointment.Associate?.AssociateId != columnKey.AssociateId)
                                    {
                                        modifiedParticipantsAssociates.Add(columnKey);
                                    }
                                }
                            }
                        }
                    }

                    // A removed column qualifies if any of its items, on any date, is dirty or
                    // marked for delete. Columns already in the added or modified groups are
                    // excluded, so the three groups never overlap.
                    foreach (ParticipantInfo participantInfo in this._removedMatrix.GetColumnKeys())
                    {
                        if (participantInfo.AssociateId != 0 && !addedParticipantsAssociates.Contains(participantInfo) && !modifiedParticipantsAssociates.Contains(participantInfo) && !removedParticipantsAssociates.Contains(participantInfo))
                        {
                            bool addAssoc = false;
                            foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> matrixItem in this._removedMatrix.GetColumn(participantInfo))
                            {
                                if (matrixItem != null && matrixItem.Item != null)
                                {
                                    if (matrixItem.Item.IsDirty || matrixItem.Item.IsMarkedForDelete)
                                    {
                                        addAssoc = true;
                                        break;
                                    }
                                }
                            }

                            if (addAssoc)
                            {
                                // No push if it is the users own participant (the same user that is doing the modification)
                                if (this._currentAppointment.Associate?.AssociateId != participantInfo.AssociateId)
                                {
                                    removedParticipantsAssociates.Add(participantInfo);
                                }
                            }
                        }
                    }

                    // The appointment text is null-safe and cut to 128 characters with "..."
                    // appended. A 200-character text becomes 131 characters, and a 100-character
                    // text is sent unchanged.
                    string calendarTextRaw = this._currentAppointment.AppointmentText != null && this._currentAppointment.AppointmentText.Text != null ? this._currentAppointment.AppointmentText.Text : "";
                    string calendarLocation = calendarTextRaw.Substring(0, Math.Min(calendarTextRaw.Length, 128));
                    if (calendarLocation.Length < calendarTextRaw.Length)
                        calendarLocation = calendarLocation + "...";

                    string notificationErrors = string.Empty;

                    // The sender is the current principal's associate id, or 0 when there is no
                    // principal.
                    PushNotificationServiceManager pushNotificationService = new PushNotificationServiceManager(ZenreTix.SoContext.CurrentPrincipal != null ? ZenreTix.SoContext.CurrentPrincipal.AssociateId : 0);
                    pushNotificationService.SilentExceptions = false;
                    pushNotificationService.SendMessageToOurself = SendPushMessageToOurself;

                    // Because the groups are disjoint, each participant gets at most one message,
                    // and the type checks below follow the same added, modified, removed
                    // precedence.
                    foreach (ParticipantInfo participantInfo in addedParticipantsAssociates.Concat(modifiedParticipantsAssociates).Concat(removedParticipantsAssociates))
                    {
                        try
                        {
                            if (participantInfo.AssociateId == 0)
                                continue; // Do not notify if the participant is NOT an associate

                            AppointmentRow appointmentRow = null;
                            // The row comes from the live matrix when the column is there,
                            // otherwise from the removed matrix, in both cases at the current
                            // appointment's recurrence date. No row means no message.
                            if (this._matrix.ContainsColumn(participantInfo))
                            {
                                appointmentRow = this._matrix[participantInfo, recurrenceDate];
                            }
                            else if (this._removedMatrix.ContainsColumn(participantInfo))
                            {
                                appointmentRow = this._removedMatrix[participantInfo, recurrenceDate];
                            }

                            if (appointmentRow == null)
                                continue;

                            PushNotificationType? pnt = null;
                            string title = null;
                            if (addedParticipantsAssociates.Contains(participantInfo))
                            {
                                pnt = PushNotificationType.MeetingInvitation;
                                title = "You have been invited to a meeting";
                            }
                            else if (modifiedParticipantsAssociates.Contains(participantInfo))
                            {
                                pnt = PushNotificationType.MeetingChanged;
                                title = "A meeting has changed";
                            }
                            else if (removedParticipantsAssociates.Contains(participantInfo))
                            {
                                pnt = PushNotificationType.MeetingCancelled;
                                title = "A meeting was cancelled";
                            }

                            if (pnt != null)
                            {
                                // EventDuration is EndDate minus ActiveDate. For example, 10:00 to
                                // 11:30 gives 1 hour 30 minutes. The message text is the truncated
                                // appointment text.
                                CentralServices.Data.Pocket.PushNotificationMessage pushMessage = new CentralServices.Data.Pocket.PushNotificationMessage
                                {
                                    Type = pnt.Value,
                                    Title = title,
                                    Message = calendarLocation,
                                    RecordIdentifier = appointmentRow.AppointmentId,
                                    EventDate = appointmentRow.ActiveDate,
                                    EventDuration = appointmentRow.EndDate - appointmentRow.ActiveDate
                                };
                                pushNotificationService.SendMessage(participantInfo.AssociateId, pushMessage, false, appointmentRow.PreferredTZLocation);
                            }
                        }
                        catch (Exception e)
                        {
                            // Each failing associate adds one line, so one failure does not stop
                            // the others, and all failures are logged together as a single
                            // warning.
                            notificationErrors = $"{notificationErrors}AssociateId: {participantInfo.AssociateId.ToString()} - Error: {e.Message}\n";
                        }
                    }

                    if (!string.IsNullOrEmpty(notificationErrors))
                    {
                        SoLogger.LogWarning<AppointmentMatrix>("Error sending notification to participant(s) {error}", notificationErrors);
                    }
                }
                catch (Exception e)
                {
                    // This outer catch covers failures while building the groups or the service.
                    // They are logged with the appointment and not rethrown.
                    SoLogger.LogError<AppointmentMatrix>(e, "Error sending notifications: {Appointment}: ", _currentAppointment);
                }
            }
        }
    }
}
