/*
 * Builds the calendar e-mails that follow a save of an appointment booking, sends them, and
 * records on the main booking whether participants were notified. SendEmail branches on the
 * booking's role. As booking master it sends cancellations to participants dropped from the
 * matrix, invitations to newly added ones and, when time, location or recurrence changed, update
 * notices to the rest. As a plain booking it sends accept or decline replies to the organizer. A
 * shared slaves list lets each participant be handled by only one of these loops, so the order of
 * the loops decides which message a participant gets. Linked documents are then attached, and the
 * batch is sent, exported to XML or dropped with a caution flag on the booking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Ical.Net;
using Ical.Net.CalendarComponents;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Documents;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System.Threading;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// AppointmentMatrix
    /// </summary>
    public sealed partial class AppointmentMatrix : NestedPersist
    {
        /// <summary>
        /// Builds and dispatches all participant mails for the current save. A failure in any stage
        /// is caught by the outer handler, stored in _sendEmailException and logged, and the main
        /// booking is flagged NotNotifiedByEmail instead of the exception being rethrown.
        /// </summary>
        private void SendEmail()
        {
            // When participant e-mail is disabled, nothing is built and the booking's caution flag
            // is left as it is.
            if (!_sendEmailToParticipants)
                return;

            // The timer scope covers the whole method, including document loading and the send
            // itself.
            using (SoTimer.Start(SoTimerType.BusinessLogic, "AppointmentMatrix", "SendEmail"))
            {
                try
                {
                    // requiredDate selects the matrix row for the current appointment's
                    // occurrence; every lookup of the form _matrix[participant, requiredDate]
                    // below reads from that row.
                    RecurrenceDate requiredDate = GetRecurrenceDate(_currentAppointment);
                    // slaves collects the participants that have already received a mail in this
                    // call; each loop skips anyone in it, so the first stage to handle a
                    // participant wins. The combined width of both matrices is only a capacity
                    // hint.
                    List<ParticipantInfo> slaves = new List<ParticipantInfo>(_matrix.Width + _removedMatrix.Width);
                    List<MailItem> mailItems = new List<MailItem>(_matrix.Width + _removedMatrix.Width);
                    // The template variables are computed once and shared by every mail body
                    // rendered below.
                    TemplateVariables templateVariables = GetTemplateVariables();

                    // The master branch runs three stages in a fixed order: cancellations, then
                    // new invitations, then updates. Because of slaves, a participant handled by
                    // an earlier stage is never mailed again by a later one.
                    if (IsBookingMaster)
                    {
                        #region invitation master
                        AppointmentRow[] toBooking;
                        CancelUpdateState cancelUpdateState;
                        // invitationState carries cached calendar data across the cancellation and
                        // invitation stages.
                        InvitationState invitationState = new InvitationState();
                        #region invitation master cancellations
                        // toBooking, the other participants' rows, goes into every calendar built below.
                        toBooking = _matrix.GetRow(requiredDate).Where(r => r.Item != _currentAppointment.Row).Select(r => r.Item).ToArray();
                        // The participant rows are stored in the state so the calendars built from
                        // it can list the other attendees.
                        invitationState.participantRows = toBooking;
                        cancelUpdateState = new CancelUpdateState();
                        try
                        {
                            // Selects participants that appear in the removed matrix but no longer
                            // in the current one, that want e-mail, and whose status is not
                            // ReviewCancelled. For example, a participant deleted from the meeting
                            // in this save matches, while one deleted and then re-added does not.
                            IEnumerable<ParticipantInfo> delPart = _removedMatrix.GetColumnKeys().Where(p =>
                                !_matrix.ContainsColumn(p) &&
                                p.SendEmail &&
                                p.InvitationStatus != InvitationStatus.ReviewCancelled);

                            foreach (ParticipantInfo item in delPart)
                            {
                                if (slaves.Contains(item))
                                    continue;
                                // The first cell of the removed column supplies the text, the
                                // video link and DoBy for that participant's mail. A participant
                                // without such a row gets no mail.
                                MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> matrixItem = _removedMatrix.GetColumn(item).FirstOrDefault();
                                if (matrixItem == null || matrixItem.Item == null)
                                    continue;

                                // A null envelope means the participant's e-mail row is new or
                                // deleted. That participant is skipped and is not added to slaves.
                                MailEnvelope env = GetMailEnvelope(item);
                                if (env == null)
                                    continue;
                                var summaryAndDescription = iCalendarUtility.GetSummaryAndDescription(matrixItem.Item.TextId, matrixItem.Item.JoinVideomeetUrl);
                                List<MailItem> headerMailItems = new List<MailItem>();
                                // Only participants with AssociateId at or below zero get
                                // per-event calendar attachments. Everyone else falls through to
                                // the single plain cancellation below.
                                if (item.AssociateId <= 0)
                                {
                                    // invitationState and cancelUpdateState are passed by ref so
                                    // that the sorted events are built once and reused for
                                    // every removed participant in this loop.
                                    var deletedCalendarEvents = GetCancelAndUpdateEvents(ref invitationState, ref cancelUpdateState);
                                    // Each modified event becomes its own REQUEST mail built from
                                    // the InvitationChanged template. Two modified events produce
                                    // two mails for the same participant.
                                    if (deletedCalendarEvents.modifiedEvents != null &&
                                        deletedCalendarEvents.modifiedEvents.Any())
                                    {
                                        string emailUpdatedTemplateName = "InvitationChanged.htm";
                                        var supportedLanguagesForEmailUpdated = ConsentManagementEmail.GetSupportedLanguagesForDocTmplate(emailUpdatedTemplateName);
                                        foreach (var calEvent in deletedCalendarEvents.modifiedEvents)
                                        {
                                            Calendar calendarWithEvent = iCalendarUtility.CreateCalendar("REQUEST", matrixItem.Item.DoBy);
                                            // The event's attendee list is cleared and rebuilt by
                                            // AddParticipants from the removed participant's row
                                            // before the event is wrapped in a new calendar.
                                            iCalendarUtility.ClearParticipants(calEvent);
                                            iCalendarUtility.AddParticipants(calEvent, matrixItem.Item);
                                            calendarWithEvent.Events.Add(calEvent);

                                            MailItem headerMailItem = iCalendarUtility.CreateEmail(env, CalMethod.Request, summaryAndDescription.summary, summaryAndDescription.description);
                                            // The ?? "" keeps HTMLBody non-null when no template
                                            // body is produced for the participant.
                                            headerMailItem.HTMLBody = GetMailBodyFromTemplate(templateVariables, emailUpdatedTemplateName, item,
                                                    supportedLanguagesForEmailUpdated) ?? "";
                                            headerMailItem.AddAttachment(iCalendarUtility.CreateEmailAttachment(calendarWithEvent));
                                            headerMailItems.Add(headerMailItem);
                                        }
                                    }
                                    // Each deleted event becomes its own CANCEL mail built from
                                    // the InvitationCancelled template, with a calendar that
                                    // carries the event.
                                    if (deletedCalendarEvents.deletedEvents != null &&
                                        deletedCalendarEvents.deletedEvents.Any())
                                    {
                                        string emailCancelledTemplateName = "InvitationCancelled.htm";
                                        var supportedLanguagesForEmailCancelled = ConsentManagementEmail.GetSupportedLanguagesForDocTmplate(emailCancelledTemplateName);
                                        foreach (var calEvent in deletedCalendarEvents.deletedEvents)
                                        {
                                            Calendar calendarWithEvent = iCalendarUtility.CreateCalendar("CANCEL", matrixItem.Item.DoBy);
                                            iCalendarUtility.ClearParticipants(calEvent);
                                            iCalendarUtility.AddParticipants(calEvent, matrixItem.Item);
                                            calendarWithEvent.Events.Add(calEvent);

                                            MailItem headerMailItem = iCalendarUtility.CreateEmail(env, CalMethod.Cancel, summaryAndDescription.summary, summaryAndDescription.description);
                                            headerMailItem.HTMLBody = GetMailBodyFromTemplate(templateVariables, emailCancelledTemplateName, item,
                                                    supportedLanguagesForEmailCancelled) ?? "";
                                            headerMailItem.AddAttachment(iCalendarUtility.CreateEmailAttachment(calendarWithEvent));
                                            headerMailItems.Add(headerMailItem);
                                        }
                                    }
                                }
                                // A participant with an associate id, or one with no modified or
                                // deleted events, gets exactly one cancellation mail with no
                                // calendar attachment.
                                if (!headerMailItems.Any())
                                {
                                    string emailCancelledTemplateName = "InvitationCancelled.htm";
                                    var supportedLanguagesForEmailCancelled = ConsentManagementEmail.GetSupportedLanguagesForDocTmplate(emailCancelledTemplateName);
                                    MailItem item1 =
                                        iCalendarUtility.CreateEmail(env, CalMethod.Cancel, summaryAndDescription.summary, summaryAndDescription.description);
                                    item1.HTMLBody = GetMailBodyFromTemplate(templateVariables, emailCancelledTemplateName, item,
                                            supportedLanguagesForEmailCancelled) ?? "";
                                    mailItems.Add(item1);
                                }
                                else
                                {
                                    foreach (var headerItem in headerMailItems)
                                    {
                                        mailItems.Add(headerItem);
                                    }
                                }
                                // The participant is marked only after a mail was queued. Earlier
                                // continue statements leave it eligible for the later stages.
                                slaves.Add(item);
                            }
                        }
                        catch
                        (Exception ex)
                        {
                            // Wrapping the error gives it a stage-specific message; the outer
                            // catch then logs it and flags the booking.
                            throw new SoException("Failed to create appointment cancellation e-mails", ex);
                        }

                        #endregion

                        #region invitation master invitations
                        // The calendar cache is reset here. The cancellation loop may have filled
                        // invitationState from a different source booking (this) than the one
                        // used for new invitations (_mainBooking).
                        invitationState.invitationCalendar = null;
                        try
                        {
                            // The query is deferred, so both Count() and the foreach evaluate the
                            // SendEmail filter over _sendNewInvitations.
                            var listNew = _sendNewInvitations.Where(p => p.SendEmail);
                            if (listNew.Count() > 0)
                            {
                                string emailNewTemplateName = "InvitationNew.htm";
                                var supportedLanguagesForEmailNewTemplatePerTable = ConsentManagementEmail.GetSupportedLanguagesForDocTmplate(emailNewTemplateName);
                                foreach (ParticipantInfo item in listNew)
                                {
                                    if (slaves.Contains(item))
                                        continue;

                                    // The participant's row at the required date supplies the text
                                    // and video link for the invitation.
                                    AppointmentRow current = _matrix[item, requiredDate];
                                    MailEnvelope env = GetMailEnvelope(item);
                                    if (env == null)
                                        continue;
                                    var summaryAndDescription = iCalendarUtility.GetSummaryAndDescription(current.TextId, current.JoinVideomeetUrl);
                                    MailItem item1 = iCalendarUtility.CreateEmail(
                                        env, CalMethod.Request,
                                        summaryAndDescription.summary, summaryAndDescription.description);

                                    item1.HTMLBody = GetMailBodyFromTemplate(templateVariables, emailNewTemplateName, item, supportedLanguagesForEmailNewTemplatePerTable) ?? "";
                                    // Only participants with AssociateId at or below zero get the
                                    // .ics attachment. It is built from _mainBooking through the
                                    // invitationState that was reset above.
                                    if (item.AssociateId <= 0)
                                    {
                                        item1.AddAttachment(iCalendarUtility.CreateEmailAttachment(
                                            GetInvitationCalendar(_mainBooking, ref invitationState)));
                                    }
                                    mailItems.Add(item1);
                                    slaves.Add(item);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new SoException("Failed to create new appointment e-mail invitations", ex);
                        }

                        // The update stage runs only when start, end, location or recurrence rule
                        // changed since the pre-save snapshot.
                        if (ShouldSendUpdatesToParticipants())
                        {
                            try
                            {
                                // All current participants that want e-mail are candidates. Those
                                // already cancelled or invited in this call are skipped through
                                // slaves, so only unchanged participants receive an update.
                                IEnumerable<ParticipantInfo> list = _matrix.GetColumnKeys().Where(p => p.SendEmail);
                                if (list.Count() > 0)
                                {
                                    // updater and updateCalendarEvents are created once and passed
                                    // by ref on every iteration, so any state
                                    // GetUpdateCalendarEvents keeps in them carries over between
                                    // participants.
                                    MailItemUpdater updater = new MailItemUpdater { participantRows = toBooking };
                                    MailUpdateContext updateCalendarEvents = new MailUpdateContext();
                                    foreach (ParticipantInfo item in list)
                                    {
                                        if (slaves.Contains(item))
                                            continue;

                                        AppointmentRow current = _matrix[item, requiredDate];
                                        MailEnvelope env = GetMailEnvelope(item);
                                        // As in the other stages, a participant without a usable
                                        // e-mail row is skipped and not added to slaves.
                                        if (env != null)
                                        {
                                            var summaryAndDescription = iCalendarUtility.GetSummaryAndDescription(current.TextId, current.JoinVideomeetUrl);
                                            string emailUpdatedTemplateName = "InvitationChanged.htm";
                                            var supportedLanguagesForEmailUpdated = ConsentManagementEmail.GetSupportedLanguagesForDocTmplate(emailUpdatedTemplateName);
                                            List<MailItem> headerMailItems = new List<MailItem>();
                                            if (item.AssociateId <= 0)
                                            {
                                                var updatedCalendarEvents = GetUpdateCalendarEvents(ref updater, ref updateCalendarEvents);
                                                // A null result means no per-event mails. The
                                                // participant then gets the plain update mail below.
                                                if (updatedCalendarEvents != null)
                                                {
                                                    foreach (var calEvent in updatedCalendarEvents)
                                                    {
                                                        MailItem mailItem = iCalendarUtility.CreateEmail(env, CalMethod.Request,
                                                            summaryAndDescription.summary, summaryAndDescription.description);
                                                        mailItem.HTMLBody = GetMailBodyFromTemplate(templateVariables, emailUpdatedTemplateName, item, supportedLanguagesForEmailUpdated) ?? "";
                                                        // Each updated event is sent in its own REQUEST
                                                        // calendar, dated from the current row's DoBy.
                                                        Calendar calendarWithEvent = iCalendarUtility.CreateCalendar("REQUEST", current.DoBy);
                                                        calendarWithEvent.Events.Add(calEvent);
                                                        mailItem.AddAttachment(iCalendarUtility.CreateEmailAttachment(calendarWithEvent));
                                                        headerMailItems.Add(mailItem);
                                                    }
                                                }
                                            }

                                            if (headerMailItems.Any())
                                            {
                                                foreach (var headerItem in headerMailItems)
                                                {
                                                    mailItems.Add(headerItem);
                                                }
                                            }
                                            else
                                            {
                                                // The fallback update mail has no calendar
                                                // attachment. It covers participants with an
                                                // associate id and cases where no updated events
                                                // were returned.
                                                MailItem item1 = iCalendarUtility.CreateEmail(env, CalMethod.Request,
                                                    summaryAndDescription.summary, summaryAndDescription.description);
                                                item1.HTMLBody = GetMailBodyFromTemplate(templateVariables, emailUpdatedTemplateName, item, supportedLanguagesForEmailUpdated) ?? "";
                                                mailItems.Add(item1);
                                            }
                                            slaves.Add(item);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                throw new SoException("Failed to create update appointment e-mail invitations", ex);
                            }
                        }
                        #endregion
                        #endregion
                    }
                    else if (IsBooking)
                    {
                        #region booking update
                        // A non-master booking only answers the organizer: accepted participants
                        // get an ACCEPTED reply and rejected ones a DECLINED reply with an
                        // optional reason.
                        try
                        {
                            // fromMaster is true when the main booking has no associate or an
                            // associate id of 0. Only then is the reply calendar attached to the
                            // mail.
                            bool fromMaster = _mainBooking.Associate == null || _mainBooking.Associate.AssociateId == 0;
                            foreach (ParticipantInfo item in _acceptReplies)
                            {
                                if (slaves.Contains(item))
                                    continue;

                                // The replying associate is read from the participant's row at the
                                // required date.
                                AssociateRow a = AssociateRow.GetFromIdxAssociateId(_matrix[item, requiredDate].AssociateId);
                                // CreateReply may return null. In that case no mail is made and
                                // the participant is not added to slaves.
                                Calendar c = iCalendarUtility.CreateReply(_mainBooking.Row, a, "ACCEPTED", null);
                                if (c != null)
                                {
                                    // With OnlyThis, a recurrence id from the main booking's DoBy
                                    // is set on the reply event, so the reply refers to that
                                    // single occurrence.
                                    if (_recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis)
                                    {
                                        CalendarEvent calEvent = c.Events.FirstOrDefault();
                                        if (calEvent != null)
                                        {
                                            iCalendarUtility.SetRecurrenceId(calEvent, _mainBooking.Row, _mainBooking.DoBy);
                                        }
                                    }
                                    // The envelope is addressed to the organizer of the reply's
                                    // first event.
                                    MailEnvelope env = iCalendarUtility.CreateOrganizerEnvelope(c.Events.FirstOrDefault());
                                    // The subject prefix is the lower-cased status word with
                                    // FirstToUpper applied, followed by ": ".
                                    MailItem item1 = iCalendarUtility.CreateEmail(c, env,
                                                                                  CalMethod.Reply,
                                                                                  "ACCEPTED".ToLower().FirstToUpper() + ": ");
                                    if (fromMaster)
                                    {
                                        item1.AddAttachment(iCalendarUtility.CreateEmailAttachment(c));
                                    }
                                    mailItems.Add(item1);
                                    slaves.Add(item);
                                }
                            }

                            // The reject dictionary maps each declining participant to its reason
                            // text, which is passed both to the reply calendar and to the mail.
                            foreach (ParticipantInfo item in _rejectReplyDict.Keys)
                            {
                                if (slaves.Contains(item))
                                    continue;

                                AssociateRow a = AssociateRow.GetFromIdxAssociateId(_matrix[item, requiredDate].AssociateId);
                                Calendar c = iCalendarUtility.CreateReply(
                                    _mainBooking.Row, a, "DECLINED", _rejectReplyDict[item]);
                                if (c != null)
                                {
                                    if (_recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis)
                                    {
                                        CalendarEvent calEvent = c.Events.FirstOrDefault();
                                        if (calEvent != null)
                                        {
                                            iCalendarUtility.SetRecurrenceId(
                                                calEvent, _mainBooking.Row, _mainBooking.DoBy);
                                        }
                                    }
                                    MailEnvelope env = iCalendarUtility.CreateOrganizerEnvelope(c.Events.FirstOrDefault());
                                    // The mail description is the decline reason, or the formatted
                                    // status word when the reason is null or empty.
                                    MailItem item1 = iCalendarUtility.CreateEmail(c, env,
                                                                                  CalMethod.Reply,
                                                                                  "DECLINED".ToLower().FirstToUpper() +
                                                                                  ": ",
                                                                                  _rejectReplyDict[item].IsNullOrEmpty()
                                                                                  ? "DECLINED".ToLower().FirstToUpper()
                                                                                  : _rejectReplyDict[item]);
                                    if (fromMaster)
                                    {
                                        item1.AddAttachment(iCalendarUtility.CreateEmailAttachment(c));
                                    }
                                    mailItems.Add(item1);
                                    slaves.Add(item);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Reply failures are wrapped like the master stages and end in the
                            // outer handler.
                            throw new SoException("Failed to create appointment response e-mails", ex);
                        }
                        #endregion
                    }
                    // With no mails queued, the method returns before loading documents and leaves
                    // the booking's caution flag untouched.
                    if (!mailItems.Any())
                        return;

                    // Documents linked to the appointment are loaded once and shared by every
                    // outgoing mail.
                    RelationsRows relations = LinksHelper.GetLinks();
                    Dictionary<int, IDocumentInfo> documentDict = new Dictionary<int, IDocumentInfo>(relations.Count);
                    Dictionary<int, byte[]> contentDict = new Dictionary<int, byte[]>(relations.Count);
                    // Only relations whose destination is the document table are treated as
                    // physical documents.
                    int physicalDocumentTableNumber =
                        QuadaDor.GetCurrent().Dictionary["document"].TableNumber;

                    foreach (RelationsRow relation in relations)
                    {
                        if (relation.DestinationTable != physicalDocumentTableNumber) continue;
                        // A document linked more than once is loaded only once, keyed by its
                        // record id.
                        if (documentDict.ContainsKey(relation.DestinationRecord)) continue;
                        var doc = PhysicalDocument.GetDocument(relation.DestinationRecord);
                        try
                        {
                            Stream docStream = doc.LoadDocumentStream();
                            // The limit is 10 * 1024 * 1024 = 10,485,760 bytes. A document of
                            // exactly that size or larger is logged and left out.
                            if (docStream.Length < 10 * 1024 * 1024)
                            {
                                byte[] bytes = docStream.ToByteArray();
                                documentDict.Add(relation.DestinationRecord, doc.DocumentInfo);
                                contentDict.Add(relation.DestinationRecord, bytes);
                            }
                            else
                            {
                                SoLogger.LogWarning<AppointmentMatrix>("SendEmail Document {destRecord} is more than 10 MB in length and will not be copied", relation.DestinationRecord.ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            // A document that fails to load is logged and skipped; the other
                            // documents and the send go ahead.
                            SoLogger.LogWarning<AppointmentMatrix>(ex, "SendEmail");
                        }
                    }

                    if (documentDict.Count > 0)
                    {
                        // Documents go only on invitations and updates; cancellations and replies
                        // get none. Each mail gets its own MemoryStream over the shared bytes, so
                        // stream positions are not shared between mails.
                        foreach (var m in mailItems.Where(m => m.CalendarMethod != CalMethod.Cancel && m.CalendarMethod != CalMethod.Reply))
                        {
                            MailAttachment[] attachments = new MailAttachment[documentDict.Count];
                            int j = 0;
                            foreach (int key in documentDict.Keys)
                            {
                                attachments[j] =
                                    new MailAttachment(documentDict[key], new MemoryStream(contentDict[key]));
                                j++;
                            }
                            // Documents are appended after any existing attachments. A mail with
                            // one .ics and two documents ends with three attachments, the .ics
                            // first.
                            List<MailAttachment> allAttachments = m.Attachments.ToList();
                            allAttachments.AddRange(attachments);
                            m.Attachments = allAttachments.ToArray();
                        }
                    }

                    bool updateMainBooking = true;
                    // With no SMTP server configured, nothing is sent and the main booking is
                    // flagged NotNotifiedByEmail. _sendEmailToParticipants is always true here
                    // because of the early return.
                    if (_sendEmailToParticipants && String.IsNullOrEmpty(_smtpServer))
                    {
                        updateMainBooking = false;
                        try
                        {
                            _mainBooking.Row.CautionWarning = AppointmentCautionWarning.NotNotifiedByEmail;
                            // Save runs with the save owner cleared. The finally block restores it
                            // to this even when Save throws, and a save failure is only logged.
                            _mainBooking.Row.SetSaveOwner(null);
                            _mainBooking.Row.Save();
                        }
                        catch (Exception ex)
                        {
                            SoLogger.LogError<AppointmentMatrix>(ex, "SendEmail to participants");
                        }
                        finally
                        {
                            _mainBooking.Row.SetSaveOwner(this);
                        }
                    }
                    else if (_smtpServer.EndsWith(".xml"))
                    {
                        //Export email to XML
                        var mailToXml = new MailToXml(mailItems, _smtpServer);
                        // This path is reached when _smtpServer ends with ".xml": the value is
                        // passed to MailToXml as the target instead of being used as a mail host.
                        mailToXml.CreateAndSaveXmlDocument();
                    }
                    else
                    {
                        //Send mail as normal
                        SendMailFunction(_smtpServer, _smtpUser, _smtpPassword, _smtpSSL, _imapServer, _imapUser, _imapPassword, _imapSSL, _sentFolder, mailItems.ToArray());
                    }

                    // After a successful send or export, a NotNotifiedByEmail flag left by an
                    // earlier attempt is reset to OK.
                    if (updateMainBooking && _mainBooking.Row.CautionWarning == AppointmentCautionWarning.NotNotifiedByEmail)
                    {
                        try
                        {
                            _mainBooking.Row.CautionWarning = AppointmentCautionWarning.OK;
                            _mainBooking.Row.SetSaveOwner(null);
                            _mainBooking.Row.Save();
                        }
                        catch (Exception ex)
                        {
                            SoLogger.LogError<AppointmentMatrix>(ex, "SendEmail mainbooking");
                        }
                        finally
                        {
                            _mainBooking.Row.SetSaveOwner(this);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any stage failure lands here. The exception is kept for the caller, and the
                    // booking is flagged so the missing notification stays visible.
                    _sendEmailException = ex;

                    SoLogger.LogError<AppointmentMatrix>(ex, "SendEmail");
                    try
                    {
                        _mainBooking.Row.CautionWarning = AppointmentCautionWarning.NotNotifiedByEmail;
                        _mainBooking.Row.SetSaveOwner(null);
                        _mainBooking.Row.Save();
                    }
                    catch (Exception ex2)
                    {
                        SoLogger.LogError<AppointmentMatrix>(ex2, "SendEmail");
                    }
                    finally
                    {
                        _mainBooking.Row.SetSaveOwner(this);
                    }
                }
            }
        }

        /// <summary>
        /// True only when a pre-save snapshot exists and DoBy, EndDate, Location or
        /// RecurrenceRuleId differ from the current row. For example, moving a meeting from 10:00
        /// to 11:00 changes DoBy and returns true, while editing only the text returns false.
        /// </summary>
        private bool ShouldSendUpdatesToParticipants()
        {
            return _preSaveCurrentAppointmentData != null &&
                (_preSaveCurrentAppointmentData.DoBy != CurrentAppointmentRow.DoBy ||
                _preSaveCurrentAppointmentData.EndDate != CurrentAppointmentRow.EndDate ||
                !_preSaveCurrentAppointmentData.Location.Equals(CurrentAppointmentRow.Location) ||
                !_preSaveCurrentAppointmentData.RecurrenceRuleId.Equals(CurrentAppointmentRow.RecurrenceRuleId));
        }

        /// <summary>
        /// Builds the envelope for one participant: default sender, one recipient tagged with the
        /// participant's associate, person and contact ids, and a subject built from the task name
        /// and appointment text.
        /// </summary>
        private MailEnvelope GetMailEnvelope(ParticipantInfo toParticipant)
        {
            try
            {
                MailEnvelope m = new MailEnvelope();
                m.From = MailAddressProvider.GetDefaultFromAddress();
                EmailRow em = EmailRow.GetFromIdxEmailId(toParticipant.EmailId);
                // A new or deleted e-mail row yields null, which callers treat as "do not mail
                // this participant".
                if (em.IsNew || em.IsDeleted)
                    return null;
                MailAddress rec = new MailAddress(em.EmailAddress);
                rec.AssociateId = toParticipant.AssociateId;
                rec.PersonId = toParticipant.PersonId;
                rec.ContactId = toParticipant.ContactId;
                m.To = new MailAddress[] { rec };

                // The task name is resolved for the current thread's UI culture.
                String taskName = CultureDataFormatter.ParseMultiLanguageString(_currentAppointment.Task.Name, Thread.CurrentThread.CurrentUICulture.ToString());
                if (_currentAppointment.AppointmentText != null && !string.IsNullOrEmpty(_currentAppointment.AppointmentText.Text))
                {
                    // Only the first line of the appointment text is used, trimmed. A
                    // 100-character first line is cut to 64 characters plus "...", giving a
                    // subject of the task name, ": " and those 67 characters.
                    string appointmentTextFirstLine = _currentAppointment.AppointmentText.Text.Split('\n')[0].Trim();
                    if (appointmentTextFirstLine.Length > 64)
                    {
                        appointmentTextFirstLine = appointmentTextFirstLine.Substring(0, 64) + "...";
                    }
                    taskName = taskName + ": " + appointmentTextFirstLine;
                }
                m.Subject = taskName;
                return m;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as SoException, which aborts the calling stage.
                throw new SoException("Failed to create e-mail headers", ex);
            }
        }

        /// <summary>
        /// Creates or adjusts the appointment row for one participant on one date, then sets its
        /// mother id, recurrence rule and visibility. Returns whether the row belongs in the
        /// participant list; returns true when no row exists or is created.
        /// </summary>
        private bool HandleParticipant(Appointment bookingMaster, ParticipantInfo participant, RecurrenceDate date, ref AppointmentRow item, ref VisibleForRow visibleFor)
        {
            BookingManager bookingManager = new BookingManager(bookingMaster.Row);
            if (item == null)
            {
                // A missing row is created only for an added date or an added participant.
                // Otherwise item stays null and the method returns true.
                if (_addedDates.Contains(date) || _addedParticipants.Contains(participant))
                {
                    item = bookingManager.CreateAppointmentForParticipant(participant);
                }
            }
            else
            {
                // Sets the correct out of office status for external persons
                if (BookingManager.IsExternalPerson(participant) && participant.InvitationStatus == InvitationStatus.ReviewCancelled)
                {
                    // For external persons the invitation status is mapped to an out-status:
                    // ReviewCancelled to OutAccepted, IDoNotWantToAttend to OutDeclined,
                    // IAmUndecided to OutTentative. Other statuses leave the row's status
                    // unchanged.
                    item.Status = AppointmentStatus.OutAccepted;
                }
                else if (BookingManager.IsExternalPerson(participant) && participant.InvitationStatus == InvitationStatus.IDoNotWantToAttend)
                {
                    item.Status = AppointmentStatus.OutDeclined;
                }
                else if (BookingManager.IsExternalPerson(participant) && participant.InvitationStatus == InvitationStatus.IAmUndecided)
                {
                    item.Status = AppointmentStatus.OutTentative;
                }
                bookingManager.ModifyAppointmentForParticipant(item);
            }
            if (item != null)
            {
                // The edits below run with the sentry check suspended for this row.
                using (item.BeginIgnoreSentryCheck())
                {
                    // With more than one participant column, the row points to the booking master.
                    // A master id of 0 is stored as -1, so 0 is left to mean no mother; for
                    // example, master id 4711 stays 4711. A single-participant matrix always gets
                    // 0.
                    if (_matrix.Width > 1)
                    {
                        int bookingMasterId = bookingMaster.AppointmentId;
                        bookingMasterId = bookingMasterId == 0 ? -1 : bookingMasterId;
                        item.MotherId = bookingMasterId;
                    }
                    else
                    {
                        item.MotherId = 0;
                    }
                    BookingManager.ValidateAppointment(false, true, item);
                    // The recurrence rule comes from the current appointment when the booking
                    // master is missing, and from the main booking otherwise.
                    if (_isBookingMasterMissing)
                    {
                        item.RecurrenceRuleId = _currentAppointment.Row.RecurrenceRuleId;
                    }
                    else
                    {
                        item.RecurrenceRuleId = _mainBooking.Row.RecurrenceRuleId;
                    }
                    item.OnPreIdUpdate();
                }

                // visibleFor is passed by ref so the caller receives the row's updated visibility.
                VisibleForOnPreIdUpdate(item, ref visibleFor);
                return BookingManager.IsAppointmentIncludedInParticipantList(item);
            }

            return true;
        }
    }
}
