/*
 * Carries appointment data between the AppointmentEntity carrier used by service callers and the
 * AppointmentMatrix and row layer that stores bookings. It also wraps the accept, reject, delete,
 * move and assign workflows around that matrix. Reads go through PopulateCarrierFromDataContainer,
 * which copies each field only when HandleFieldRights allows it and records a FieldProperty per
 * field. Writes go through PopulateDataContainerFromCarrier, which first normalizes the carrier in
 * PrePopulateDataContainerFromCarrier and ends with PostPopulateDataContainerFromCarrier. Most
 * workflows keep one order: open a matrix or data container for an id and RecurrenceUpdateMode,
 * change it, save it, optionally remove the originating invitation e-mail, then build a fresh
 * carrier from the saved state. The nested AppointmentEntityDataContainer wraps one
 * AppointmentMatrix, exposes its current row as MainRow, passes Save and Delete to it, and
 * resolves mail server settings before any operation that sends e-mail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using Ical.Net;
using Ical.Net.CalendarComponents;
using Ical.Net.DataTypes;
using StringDictionary = ZenreTix.CRM.Services.StringDictionary;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class AppointmentEntityImplementation : EntityImplementation<AppointmentEntity>
    {
        private SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();
        private SaleTypeTableInfo saleTypeTableInfo = TablesInfo.GetSaleTypeTableInfo();
        private SaleTypeStageLinkTableInfo saleTypeStageLinkTableInfo = TablesInfo.GetSaleTypeStageLinkTableInfo();

        #region Public Methods

        /// <summary>
        /// Returns true only when the suggestion's AssignToMember value converts to true and the
        /// project has at least one member whose person also appears in the associate table. The
        /// suggestion row is read before the member query is built.
        /// </summary>
        public bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId)
        {
            SuggestedAppointmentRow suggestedAppointmentRow = SuggestedAppointmentRow.GetFromIdxSuggestedAppointmentId(suggestedAppointmentId);
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            ProjectMemberRows.CustomSearch search = new ProjectMemberRows.CustomSearch();
            // The inner join on PersonId keeps only project members that are associates, so
            // members without an associate row are not counted.
            search.JoinRestriction.InnerJoin(search.TableInfo.PersonId.Equal(associateTableInfo.PersonId));
            search.Restriction = search.TableInfo.ProjectId.Equal(S.Parameter(projectId));
            return Convert.ToBoolean(suggestedAppointmentRow.AssignToMember) && ProjectMemberRows.GetFromCustomSearch(search).Count > 0;
        }

        /// <summary>
        /// Walks the loaded appointments and returns how many it changed. Cancelled invitations are
        /// deleted for that single occurrence, and repeating ones that started before yesterday's
        /// midnight are marked Expired. Appointments in any other status are left alone and are not
        /// counted.
        /// </summary>
        public int CleanUpBookingDeleted(int[] appointmentIds)
        {
            Appointment[] appointments = AppointmentListImplementation.GetAppointmentList(appointmentIds);
            int count = 0;
            // Yesterday at 00:00 local time. If today is the 10th, a booking that starts on the
            // 8th at 23:00 is expired, while one that starts on the 9th at 08:00 is kept.
            DateTime yesterday = DateTime.Now.Date.AddDays(-1);

            foreach (var appointment in appointments)
            {
                if (appointment.InvitationStatus == InvitationStatus.Cancelled)
                {
                    // OnlyThis limits the delete to this occurrence, so the other bookings in the
                    // same recurrence stay.
                    var appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(appointment.AppointmentId, RecurrenceUpdateMode.OnlyThis);
                    appointmentContainer.Delete();
                    count++;
                }
                else if (appointment.InvitationStatus == InvitationStatus.Repeating && appointment.StartDate < yesterday)
                {
                    // Uses the single-argument overload, which opens the matrix in
                    // RecurrenceUpdateMode.AllBookingsForMother before the status is changed and
                    // saved.
                    var appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(appointment.AppointmentId);
                    appointmentContainer.MainRow.Status = AppointmentStatus.Expired;
                    appointmentContainer.Save();
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Reads the current associate's rows from the Invitation archive provider, keeps the rows
        /// whose invitationStatus display value equals the cancelled tag, and passes their ids to
        /// CleanUpBookingDeleted. Returns 0 when the archive yields no rows.
        /// </summary>
        public int CleanUpRecurringBookingDeleted()
        {
            // The restriction uses the current principal's associate id, so only that user's
            // invitations are considered.
            ArchiveRestrictionInfo[] associateRestriction = new ArchiveRestrictionInfo[] { new ArchiveRestrictionInfo("associateId", "=", SoContext.CurrentPrincipal.AssociateId.ToString()) };
            using (ArchiveAgent agent = new ArchiveAgent())
            {
                var values = new List<string>(2) { "cancelled", "repeating" };
                // Requests only the appointmentId and invitationStatus columns, which the filter
                // below reads by name.
                var result = agent.GetArchiveListByColumns("Invitation", new[] { "appointmentId", "invitationStatus" }, null, associateRestriction, values.ToArray(), 0, 1000);

                if (result.Any())
                {
                    // Matching is on the display value, so the tag must match exactly. The
                    // appointmentId RawValue is unboxed to int, which throws if the column holds
                    // another type.
                    var appointmentIds = result.Where(line => line.ColumnData["invitationStatus"].DisplayValue == "[SR_INVITE_CANCELED]")
                        .Select(line => (int)line.ColumnData["appointmentId"].RawValue)
                        .ToList();

                    // CleanUpBookingDeleted reloads each appointment and decides again from its
                    // own InvitationStatus, so the ids passed here are checked a second time.
                    return CleanUpBookingDeleted(appointmentIds.ToArray());
                }

                return 0;
            }
        }

        /// <summary>
        /// Builds an unsaved carrier for a new appointment whose defaults come from the task type.
        /// Nothing is written to the database.
        /// </summary>
        public AppointmentEntity CreateDefaultAppointmentEntityByType(TaskType type)
        {
            var appointment = ZenreTix.CRM.Entities.Appointment.CreateNew();
            appointment.SetDefaults(type);

            var dataContainer = new AppointmentEntityDataContainer(appointment);

            AppointmentEntity appointmentEntity = new AppointmentEntity();
            PopulateCarrierFromDataContainer(appointmentEntity, dataContainer);

            return appointmentEntity;
        }

        /// <summary>
        /// Same as CreateDefaultAppointmentEntityByType, but sets the owner to associateId and the
        /// invited person to that associate's person, read from the associate cache.
        /// </summary>
        public AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(TaskType type, int associateId)
        {
            var appointment = ZenreTix.CRM.Entities.Appointment.CreateNew();
            appointment.SetDefaults(type);
            // Both assignments run inside the BeginIgnoreSentryCheck scope. That scope is disposed
            // right after them, so the ignore state covers only these two fields.
            using (appointment.Row.BeginIgnoreSentryCheck())
            {
                appointment.Row.AssociateId = associateId;
                appointment.Row.InvitedPersonId = ZenreTix.CRM.Cache.AssociateCache.GetCurrent().GetAssociatePersonId(associateId);
            }

            var dataContainer = new AppointmentEntityDataContainer(appointment);
            AppointmentEntity appointmentEntity = new AppointmentEntity();

            PopulateCarrierFromDataContainer(appointmentEntity, dataContainer);

            return appointmentEntity;
        }

        /// <summary>
        /// Thin wrapper that takes the sale branch of CreateDefaultFromSuggestion.
        /// </summary>
        public AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
        {
            return CreateDefaultFromSuggestion(suggestedAppointmentId, saleId, createNow, ownerId, "sale");
        }

        /// <summary>
        /// Thin wrapper that takes the project branch of CreateDefaultFromSuggestion.
        /// </summary>
        public AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
        {
            return CreateDefaultFromSuggestion(suggestedAppointmentId, projectId, createNow, ownerId, "project");
        }

        /// <summary>
        /// Builds an unsaved carrier from a suggested appointment. The task and text come from the
        /// suggestion, the sale or project is linked according to entityName, the start date is
        /// moved off weekends and holidays, and the owner becomes ownerId. A suggestedAppointmentId
        /// of 0 or less uses a new blank suggestion row, whose TaskId then decides which TaskRow is
        /// looked up.
        /// </summary>
        private AppointmentEntity CreateDefaultFromSuggestion(int suggestedAppointmentId, int entityId, bool createNow, int ownerId, string entityName)
        {
            SuggestedAppointmentRow suggestedAppointmentRow = null;
            if (suggestedAppointmentId > 0)
            {
                suggestedAppointmentRow = SuggestedAppointmentRow.GetFromIdxSuggestedAppointmentId(suggestedAppointmentId);
            }
            else
            {
                suggestedAppointmentRow = SuggestedAppointmentRow.CreateNew();
            }

            var appointment = ZenreTix.CRM.Entities.Appointment.CreateNew();
            // The task row supplies both the record type used for defaults and the TaskIdx stored
            // on the appointment.
            TaskRow task = TaskRow.GetFromIdxTaskId(suggestedAppointmentRow.TaskId);
            appointment.SetDefaults(task.RecordType);
            appointment.AppointmentText.Text = suggestedAppointmentRow.Text;
            appointment.Task = task;
            appointment.Row.TaskIdx = task.TaskId;

            int associateId = 0;
            int daysFuture = 0;
            DateTime startDate;

            // entityName is compared exactly. Any value other than "sale" or "project" leaves the
            // appointment unlinked and leaves associateId at 0 for the holiday lookup.
            if (entityName == "sale")
            {
                appointment.Row.SaleId = entityId;
                SaleRow saleRow = SaleRow.GetFromIdxSaleId(entityId);
                // Contact, person and project are copied from the sale only when the sale row
                // exists. associateId is read in both cases.
                if (!saleRow.IsNew)
                {
                    appointment.Row.ContactId = saleRow.ContactId;
                    appointment.Row.PersonId = saleRow.PersonId;
                    appointment.Row.ProjectId = saleRow.ProjectId;
                }
                // This associate only selects the holiday calendar used by RecalculateStartDate.
                // The booking's owner is set to ownerId further down.
                associateId = saleRow.AssociateId;
            }
            else if (entityName == "project")
            {
                appointment.Row.ProjectId = entityId;
                associateId = ProjectRow.GetFromIdxProjectId(entityId).AssociateId;
                // Only project suggestions copy the milestone flag onto the appointment.
                appointment.Row.IsMilestone = suggestedAppointmentRow.IsMilestone;
            }

            // createNow ignores the suggestion's DaysFuture, so the booking starts today.
            daysFuture = createNow ? 0 : suggestedAppointmentRow.DaysFuture;


            // Example: DaysFuture 3 on a Thursday gives Sunday at the current time.
            // RecalculateStartDate then moves that to Monday, unless Monday is a holiday for that
            // associate.
            startDate = DateTime.Now.AddDays(daysFuture);
            startDate = RecalculateStartDate(startDate, associateId);
            
            // To-dos keep only the date, so in the Monday example DoBy is Monday 00:00.
            if (task.RecordType == TaskType.ToDo)
            {
                appointment.DoBy = startDate.Date;
            }
            else
            {
                // Future bookings start at the DiaryStartTime preference hour, with fallback 8, so
                // the Monday example becomes Monday 08:00.
                if (daysFuture > 0)
                {
                    int hour = SoPreference.GetInt("DiaryView", "DiaryStartTime", 8);
                    startDate = GetStartDateTime(startDate, hour);
                }
                else
                {
                    // Bookings for today keep the current time, passed to DateUtility.Round with a
                    // step of 15 and RoundDirection.Down. If RecalculateStartDate moved the date,
                    // this path still keeps the current time of day on the new date.
                    startDate = DateUtility.Round(startDate, 15, RoundDirection.Down);
                }
                appointment.DoBy = startDate;
            }

            // The end is DoBy plus the suggestion's Duration in minutes. Monday 08:00 with
            // Duration 60 ends at 09:00.
            appointment.EndDate = appointment.DoBy.AddMinutes(suggestedAppointmentRow.Duration);

            // Owner and invited person are set last, so ownerId replaces any owner that
            // SetDefaults or the sale filled in.
            using (appointment.Row.BeginIgnoreSentryCheck())
            {
                appointment.Row.AssociateId = ownerId;
                appointment.Row.InvitedPersonId = ZenreTix.CRM.Cache.AssociateCache.GetCurrent().GetAssociatePersonId(ownerId);
            }

            var dataContainer = new AppointmentEntityDataContainer(appointment);
            AppointmentEntity appointmentEntity = new AppointmentEntity();
            PopulateCarrierFromDataContainer(appointmentEntity, dataContainer);

            return appointmentEntity;
        }

        /// <summary>
        /// Saves the carrier and links the saved appointment to the invitation identified by uID.
        /// Returns null without saving when GetOrCreateInvitationIdFromUID reports that the
        /// invitation is not persisted.
        /// </summary>
        public AppointmentEntity CreateAppointmentForUID(AppointmentEntity appointmentEntity, string uID)
        {
            bool appointmentInvitationPesisted;
            int invitationId = AppointmentUtility.GetOrCreateInvitationIdFromUID(uID, out appointmentInvitationPesisted);
            if (!appointmentInvitationPesisted)
            {
                return null;       
            }

            // The save must run before the invitation row is updated, because the invitation needs
            // the saved AppointmentId.
            AppointmentEntity aentity = Save(appointmentEntity);
            InvitationRow invitationRow = InvitationRow.GetFromIdxInvitationId(invitationId);

            invitationRow.AppointmentId = aentity.AppointmentId;
            invitationRow.Save();
            return aentity;

        }

        /// <summary>
        /// Resolves the UID to an appointment id and loads it. GetFromId returns null for id 0 or
        /// for an appointment the user may not select.
        /// </summary>
        public AppointmentEntity GetAppointmentFromUID(string uID)
        {
            int id = AppointmentUtility.GetAppointmentIdFromUID(uID);
            return GetFromId(id);
        }

        /// <summary>
        /// Looks up a UID in a fixed order. The UID of a recurring child wins in every case;
        /// otherwise useMotherId chooses between the related recurrence UID and the appointment's
        /// own UID. Returns null when the chosen lookup finds nothing, without trying the other
        /// one.
        /// </summary>
        public string GetUIDFromAppointmentId(int appointmentId, bool useMotherId)
        {
            //Check wether the appointmentID is a child of a recurrence appointment and using the id of the mother node
            string recurringUid;
            if (AppointmentUtility.TryGetUidFromRecurringAppointmentChild(appointmentId, out recurringUid))
            {
                return recurringUid;
            }

            if (useMotherId)
            {
                //relatedUid is the UID of the recurrence object, thus the mother-node of the appointmentID
                string relatedUid;
                if (AppointmentUtility.TryGetRelatedUidOfAppointmentId(appointmentId, out relatedUid))
                {
                    return relatedUid;
                }
            }
            else
            {
                //Uid of the Appointment itself, when it exists
                string uid, forFolder;
                int fromEmail;
                // Only uid is used. fromEmail and forFolder are required out arguments and are
                // discarded.
                if (AppointmentUtility.TryGetUidOfAppointmentId(appointmentId, out uid, out fromEmail, out forFolder))
                {
                    return uid;
                }
            }

            return null;
        }

        /// <summary>
        /// Moves startTime forward one day at a time while the day is a Saturday, a Sunday or an
        /// own-country holiday for the associate, keeping the time of day. Saturday 10:00 becomes
        /// Monday 10:00, or Tuesday 10:00 if Monday is a holiday. When the first lookup returns
        /// null or an empty list, the date is returned unchanged, even on a weekend.
        /// </summary>
        public static DateTime RecalculateStartDate(DateTime startTime, int associateId)
        {
            var result = DayInformationListImplementation.GetRedLetterInformationListByDatesAndAssociate(startTime, startTime, associateId);

            if (result != null && result.Length > 0)
            {
                // Each step queries the red-letter information again for the new single day, so
                // result[0] always describes the day currently held in startTime.
                while (result[0].RedLetterInformation.IsOwnCountryHoliday || 
                        startTime.DayOfWeek == DayOfWeek.Saturday || 
                        startTime.DayOfWeek == DayOfWeek.Sunday)
                {
                    startTime = startTime.AddDays(1);
                    result = DayInformationListImplementation.GetRedLetterInformationListByDatesAndAssociate(startTime, startTime, associateId);
                }
            }

            return startTime;
        }

        /// <summary>
        /// Builds an unsaved appointment for reopening a stalled sale. It is owned by the sale's
        /// associate, placed on the sale's ReopenDate at the diary start hour, and keeps the
        /// default duration.
        /// </summary>
        public AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
        {
            var sale = SaleRow.GetFromIdxSaleId(saleId);
            var reason = ReasonStalledRow.GetFromIdxReasonStalledId(sale.ReasonStalledId);

            int hour = SoPreference.GetInt("DiaryView", "DiaryStartTime", 8);
            AppointmentEntity appointment = CreateDefaultAppointmentEntityByTypeAndAssociate(TaskType.Appointment, sale.AssociateId);

            // Name and tooltip are joined with " - ". When both parts are empty the trimmed text
            // is "-", length 1, so the test fails and the default description stays.
            string reasonDescription = reason.Name + " - " + reason.Tooltip;

            if (reasonDescription.Trim().Length > 1)
            {
                appointment.Description = reasonDescription;
            }

            // The default length is measured before the start moves. A 60-minute default with
            // ReopenDate on the 12th and hour 8 gives 08:00 to 09:00 on the 12th.
            TimeSpan dayInSpan = appointment.EndDate - appointment.StartDate;
            DateTime newStarDate = GetStartDateTime(sale.ReopenDate, hour);

            appointment.StartDate = newStarDate;
            appointment.EndDate   = newStarDate + dayInSpan;
            // ActiveDate follows the new start.
            appointment.ActiveDate = appointment.StartDate;
            appointment.Sale = SaleImplementation.GetSale(saleId);
            // A ProjectId of 0 means the sale has no project, so Project is left as the default
            // carrier set it.
            if (sale.ProjectId != 0)
            {
                appointment.Project = ProjectImplementation.GetProject(sale.ProjectId);
            }

            return appointment;
        }

        /// <summary>
        /// Keeps the calendar date of date and sets the time to hour:00:00. hour must be 0 to 23,
        /// or the DateTime constructor throws.
        /// </summary>
        private DateTime GetStartDateTime(DateTime date, int hour)
        {
            return new DateTime(date.Year, date.Month, date.Day, hour, 0, 0);
        }

        /// <summary>
        /// Passes the same arguments on to AppointmentImplementation.GetNextSuggestedAppointment.
        /// </summary>
        public SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck)
        {
            return AppointmentImplementation.GetNextSuggestedAppointment(saleId, currentAppointmentId, skipCompleteCheck);
        }

        /// <summary>
        /// Opens the matrix for the id and update mode, runs AcceptRejectedAppointment, saves, and
        /// returns a carrier built from the saved matrix. Unlike Accept, it does not try to remove
        /// the invitation e-mail.
        /// </summary>
        public AppointmentEntity AcceptRejected(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            AppointmentMatrix matrix = new AppointmentMatrix(appointmentId, updateMode);
            matrix.AcceptRejectedAppointment();
            matrix.Save();

            return GetCarrier(matrix);
        }

        /// <summary>
        /// Accepts without participant mail, saves, then tries to remove the originating invitation
        /// e-mail. A failure in that step is logged inside DeleteInvitationEmail and does not undo
        /// the saved acceptance.
        /// </summary>
        public AppointmentEntity Accept(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            AppointmentMatrix matrix = new AppointmentMatrix(appointmentId, updateMode);
            matrix.Accept();
            matrix.Save();

            DeleteInvitationEmail(updateMode, matrix.CurrentAppointmentRow, matrix.MainBookingRow, matrix.IsRecurring);

            return GetCarrier(matrix);
        }

        /// <summary>
        /// The organizer is unknown so that he did not receive an e-mail with the booking.
        /// We have to create a child booking to respond to and reply to the organizer that the booking
        /// was accepted.
        /// 
        /// The appointment ID is the e-mail item ID
        /// </summary>
        public void CreateAndAccept(int emailItemId, RecurrenceUpdateMode updateMode)
        {
            // A result of 0 or less means no child booking is available for the e-mail, and the
            // method returns without changes.
            int appointmentId = iCalendarAppointmentUtility.GetChildAppointmentIdForUnknownOrganizer(emailItemId);
            if (appointmentId <= 0) return;
            AppointmentMatrix matrix = new AppointmentMatrix(appointmentId, updateMode);
            matrix.Accept();
            matrix.Save();
            // Email is not deleted since we don't have the email item ID of the email that was created when processing the
            // iCalendar data (we only have the ID of the email we are reading from, which must not be deleted).
        }

        /// <summary>
        /// Same flow as Accept, but the matrix is flagged to send mail to participants before
        /// AcceptWithEmailConfirmation and Save run.
        /// </summary>
        public AppointmentEntity AcceptWithEmailConfirmation(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            AppointmentMatrix matrix = new AppointmentMatrix(appointmentId, updateMode);
            matrix.SetSendMailToParticipants(true, true);
            matrix.AcceptWithEmailConfirmation();
            matrix.Save();

            DeleteInvitationEmail(updateMode, matrix.CurrentAppointmentRow, matrix.MainBookingRow, matrix.IsRecurring);

            return GetCarrier(matrix);
        }

        /// <summary>
        /// Accepts through a data container so that the caller's SMTP settings are used. smtp and
        /// its ServerName must not be null, because ServerName is read afterwards to decide whether
        /// to remove the invitation e-mail.
        /// </summary>
        public AppointmentEntity AcceptWithSmtpEmailConfirmation(int appointmentId, RecurrenceUpdateMode updateMode, EMailConnectionInfo smtp)
        {
            AppointmentEntityDataContainer appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(appointmentId, updateMode);

            // IMAP info is passed as null, so the container loads the current e-mail account for
            // the incoming settings.
            appointmentContainer.AcceptWithSmtpEmailConfirmation(true, smtp, null);
            appointmentContainer.Save();

            // message file doesn't have email id nor is email deleted so there is no need to DeleteInvitationEmail
            if (!smtp.ServerName.EndsWith(".xml"))
            {
                DeleteInvitationEmail(updateMode, appointmentContainer.AppointmentMatrix.CurrentAppointmentRow, appointmentContainer.AppointmentMatrix.MainBookingRow, appointmentContainer.AppointmentMatrix.IsRecurring);
            }

            return GetCarrier(appointmentContainer.AppointmentMatrix);
        }

        /// <summary>
        /// Deletes the email from which the booking was created if the email wasn't originally sent by ZenreTix itself.
        /// This deletion only happens when it's the mother booking that is accepted/rejected (otherwise the email which was used
        /// to create this booking can't be found, since it does't have the appBookingID)
        /// </summary>
        private void DeleteInvitationEmail(RecurrenceUpdateMode updateMode, AppointmentRow currentAppointmentRow, AppointmentRow mainBookingRow, bool isRecurring)
        {
            // Every exception is caught and logged, so callers go on to build their result even
            // when the e-mail cannot be removed.
            try
            {
                // Both rows are needed: the e-mail id comes from the current booking, and the
                // mother id and associate come from the main booking. A non-recurring booking
                // always qualifies. A recurring one qualifies only when the whole series is being
                // changed and the current booking shares the main booking's MotherId.
                if (currentAppointmentRow != null && mainBookingRow != null)
                {
                    //Delete email invitation - I don't believe that we should keep the e-mail when the booking is accepted or rejected.
                    if (!isRecurring || (isRecurring && updateMode == RecurrenceUpdateMode.AllBookingsForMother && mainBookingRow.MotherId == currentAppointmentRow.MotherId))
                    {
                        iCalendarAppointmentUtility.DeleteInvitationEmail(currentAppointmentRow.EmailId, mainBookingRow.MotherId, mainBookingRow.AssociateId);
                    }
                }
            }
            catch (Exception ex)
            {
                SoLogger.LogError<AppointmentEntityImplementation>(ex, "DeleteInvitationEmail");
            }
        }

        /// <summary>
        /// Like CreateAndAccept, but with participant mail enabled. Any exception, including one
        /// raised while finding the child booking, is logged and swallowed, so the caller gets no
        /// failure signal.
        /// </summary>
        public void CreateAndAcceptWithEmailConfirmation(int emailItemId, RecurrenceUpdateMode updateMode)
        {
            try
            {
                int appointmentId = iCalendarAppointmentUtility.GetChildAppointmentIdForUnknownOrganizer(emailItemId);
                if (appointmentId <= 0) return;
                AppointmentMatrix matrix = new AppointmentMatrix(appointmentId, updateMode);
                matrix.SetSendMailToParticipants(true, true);
                matrix.AcceptWithEmailConfirmation();
                matrix.Save();
                // Email is not deleted since we don't have the email item ID of the email that was created when processing the
                // iCalendar data (we only have the ID of the email we are reading from, which must not be deleted).
            }
            catch (Exception ex)
            {
                SoLogger.LogError<AppointmentEntityImplementation>(ex,  "Error in AppointmentEntityImplementation");
            }
        }

        /// <summary>
        /// Returns null for ids below 1 without touching data. Otherwise it rejects with the
        /// reason, saves, tries to remove the invitation e-mail under the same rule as
        /// DeleteInvitationEmail, and calls DeleteUnusedInvitationMatrix(false) before building the
        /// result carrier.
        /// </summary>
        public AppointmentEntity Reject(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode)
        {
            if (appointmentId < 1)
                return null;

            AppointmentMatrix matrix = new AppointmentMatrix(appointmentId, updateMode);
            matrix.Reject(rejectReason);
            matrix.Save();

            // Errors while removing the e-mail are logged with the appointment id and reason as
            // values and do not stop the matrix cleanup below.
            try
            {
                if (matrix.CurrentAppointmentRow != null && matrix.MainBookingRow != null)
                {
                    //Delete email invitation - I don't believe that we should keep the e-mail when the booking is accepted or rejected.
                    if (!matrix.IsRecurring || (matrix.IsRecurring && updateMode == RecurrenceUpdateMode.AllBookingsForMother && matrix.MainBookingRow.MotherId == matrix.CurrentAppointmentRow.MotherId))
                    {
                        iCalendarAppointmentUtility.DeleteInvitationEmail(matrix.CurrentAppointmentRow.EmailId, matrix.MainBookingRow.MotherId, matrix.MainBookingRow.AssociateId);
                    }
                }
            }
            catch (Exception ex)
            {
                SoLogger.LogError<AppointmentEntityImplementation>(ex, "Reject {appointmentId} {rejectReason}: Attempting to delete email invitation. ", appointmentId, rejectReason);
            }

            matrix.DeleteUnusedInvitationMatrix(false);
            return GetCarrier(matrix);
        }

        /// <summary>
        /// Reject with participant mail enabled. It has no guard for ids below 1 and passes the id
        /// straight to the matrix.
        /// </summary>
        public AppointmentEntity RejectWithEmailConfirmation(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode)
        {
            AppointmentMatrix matrix = new AppointmentMatrix(appointmentId, updateMode);
            matrix.SetSendMailToParticipants(true, true);
            matrix.RejectWithEmailConfirmation(rejectReason);
            matrix.Save();

            try
            {
                if (matrix.CurrentAppointmentRow != null && matrix.MainBookingRow != null)
                {
                    //Delete email invitation - I don't believe that we should keep the e-mail when the booking is accepted or rejected.
                    if (!matrix.IsRecurring || (matrix.IsRecurring && updateMode == RecurrenceUpdateMode.AllBookingsForMother && matrix.MainBookingRow.MotherId == matrix.CurrentAppointmentRow.MotherId))
                    {
                        iCalendarAppointmentUtility.DeleteInvitationEmail(matrix.CurrentAppointmentRow.EmailId, matrix.MainBookingRow.MotherId, matrix.MainBookingRow.AssociateId);
                    }
                }
            }
            catch (Exception ex)
            {
                SoLogger.LogError<SuggestedAppointmentEntityImplementation>(ex, "Error while attempting to delete email invitation");
            }

            matrix.DeleteUnusedInvitationMatrix(false);
            return GetCarrier(matrix);
        }

        /// <summary>
        /// Counterpart of AcceptWithSmtpEmailConfirmation for rejection. The caller's SMTP settings
        /// and the current account's incoming settings are used, and e-mail removal is skipped for
        /// .xml server names. It does not call DeleteUnusedInvitationMatrix.
        /// </summary>
        public AppointmentEntity RejectWithSmtpEmailConfirmation(int appointmentId, string reason, RecurrenceUpdateMode updateMode, EMailConnectionInfo smtp)
        {
            AppointmentEntityDataContainer appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(appointmentId, updateMode);
            appointmentContainer.RejectWithSmtpEmailConfirmation(true, reason, smtp, null);
            appointmentContainer.Save();

            // message file doesn't have email id nor is email deleted so there is no need to DeleteInvitationEmail
            if (!smtp.ServerName.EndsWith(".xml"))
            {
                DeleteInvitationEmail(updateMode, appointmentContainer.AppointmentMatrix.CurrentAppointmentRow, appointmentContainer.AppointmentMatrix.MainBookingRow, appointmentContainer.AppointmentMatrix.IsRecurring);
            }

            return GetCarrier(appointmentContainer.AppointmentMatrix);
        }

        /// <summary>
        /// Creates a decline e-mail and sends it to the organizer of the meeting
        /// </summary>
        /// <param name="emailItemId">Email item ID of the e-mail which contains the Ical-data</param>
        public void DeclineInvitationFromEmailItem(int emailItemId, string declineReason)
        {
            // Reads only the CalData column of the given e-mail item. A missing item or blank
            // calendar text makes the method return without doing anything.
            TargetedSelect<EmailItemTableInfo> emailSearch = S.NewSelect<EmailItemTableInfo>();
            emailSearch.Restriction = emailSearch.Table.EmailItemId.Equal(emailItemId);

            string calData = emailSearch.Records(emailSearch.Table.CalData)
                                        .Select(r => emailSearch.Table.CalData[r])
                                        .FirstOrDefault();

            if (!string.IsNullOrWhiteSpace(calData))
            {
                var calendar = iCalendarUtility.GetCalendar(calData);
                // The calendar must contain at least one event, because First throws otherwise.
                // Only the first event's attendees are searched, and the current user is found by
                // comparing each attendee's resolved person id with the principal's PersonId.
                var attendees = calendar.Events.First().Attendees;
                Attendee currentAttendee = null;
                foreach (var attendee in attendees)
                {
                    if (ZenreTix.SoContext.CurrentPrincipal.PersonId == iCalendarAppointmentUtility.GetAttendeePersonId(attendee))
                    {
                        currentAttendee = attendee;
                        break;
                    }
                }

                if (currentAttendee == null) throw new ZenreTix.Exceptions.SoException("Could not find the current user in the participant-list; unable to create a reply email", true);
                // Item2 holds the outgoing server settings used below. Item3 is passed on to
                // SendMail unchanged.
                var conInfo = AppointmentUtility.GetConnectionInfo();

                if (conInfo.Item2 != null)
                {
                    // An empty reason is replaced with the word Declined, which also appears as
                    // the subject prefix.
                    if (string.IsNullOrEmpty(declineReason))
                        declineReason = "Declined".ToLower().FirstToUpper();

                    var organizerEnvelope = iCalendarUtility.CreateOrganizerEnvelope(calendar.Events.FirstOrDefault());
                    var declineCalendar = iCalendarUtility.CreateDeclineCalendar(calendar, currentAttendee, declineReason);
                    var declineMailItem = iCalendarUtility.CreateEmail(declineCalendar, organizerEnvelope, CalMethod.Reply, "Declined".ToLower().FirstToUpper() + ": ", declineReason);

                    // The iCalendar attachment is added only when the Mail/AttachiCal preference
                    // is on, with true as its fallback.
                    bool attachiCal = SoPreference.GetBool("Mail", "AttachiCal", true);

                    if (attachiCal)
                        declineMailItem.AddAttachment(iCalendarUtility.CreateEmailAttachment(declineCalendar));

                    // SSL is chosen by a case-insensitive match of AuthType against "SSL". The
                    // remaining server fields are passed as empty strings and false.
                    SendMailQueue.SendMail(conInfo.Item2.Server, conInfo.Item2.Username, conInfo.Item2.Password,
                            String.Compare(conInfo.Item2.AuthType, "SSL", true) == 0, string.Empty,
                            string.Empty, string.Empty, false, conInfo.Item3, new MailItem[] { declineMailItem });
                }
                else
                {
                    throw new ZenreTix.Exceptions.SoException("No Simple Mail Transfer Protocol (SMTP) connection was found", true);
                }
            }
        }

        /// <summary>
        /// Method for getting the organizer given a mother appointment ID.       
        /// Returns the name or, failing that, the e-mail of the organizer.
        /// </summary>
        public string GetOrganizerName(int motherId)
        {
            var organizerInfo = AppointmentUtility.GetOrganizerInfo(motherId);
            
            if (!string.IsNullOrEmpty(organizerInfo.FullName))
            {
                return organizerInfo.FullName;           
            }
            
            if (!string.IsNullOrEmpty(organizerInfo.Email))
            {
                return organizerInfo.Email;
            }

            // Returns string.Empty, never null, when neither the name nor the e-mail is set.
            return string.Empty;
        }

        /// <summary>
        /// Creates or updates depending on whether AppointmentId is 0, copies the carrier in, and
        /// applies foreign-key defaults to new bookings only after the carrier values are in. It
        /// then saves with the given mail settings and returns a carrier reloaded from the
        /// container. Unlike the override Save, it never returns null when the row becomes
        /// invisible to the user.
        /// </summary>
        public AppointmentEntity Save(AppointmentEntity appointmentEntity, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
        {
            AppointmentEntityDataContainer appointmentContainer = null;

            // An id of 0 starts from a new container defaulted with value types only, so foreign
            // keys are left for the second pass below.
            if (appointmentEntity.AppointmentId == 0)
            {
                appointmentContainer = AppointmentEntityDataContainer.GetNewDataContainer(DefaulterStrategy.OnlyValueTypes);
            }
            else
            {
                appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(appointmentEntity.AppointmentId, updateMode);
            }

            PopulateDataContainerFromCarrier(appointmentContainer, appointmentEntity);

            if (appointmentEntity.AppointmentId == 0)
            {
                // Second defaulting pass, run after the carrier's values have been copied in.
                appointmentContainer.SetDefaults(DefaulterStrategy.ValueAndForeignKey);
            }

            appointmentContainer.Save(sendEmailToParticipants, smtpEMailConnectionInfo, imapEMailConnectionInfo);

            // A new carrier is built so the caller sees the ids and values assigned during the
            // save.
            appointmentEntity = new AppointmentEntity();
            PopulateCarrierFromDataContainer(appointmentEntity, appointmentContainer);

            return appointmentEntity;
        }

        /// <summary>
        /// Does nothing when no stored booking exists for the id. Otherwise it first tries to
        /// remove the invitation e-mail, logging any error, and then deletes through the container
        /// with the given mail settings.
        /// </summary>
        public void Delete(int appointmentId, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
        {
            var appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(appointmentId, updateMode);
            
            if (appointmentContainer.MainRow != null && !appointmentContainer.MainRow.IsNew)
            {
                try
                {
                    // The e-mail is removed before the booking is deleted, while the current and
                    // main rows are still loaded.
                    if (appointmentContainer.AppointmentMatrix.CurrentAppointmentRow != null)
                    {
                        //Delete email invitation - I don't believe that we should keep the e-mail when the booking is rejected.
                        if (!appointmentContainer.AppointmentMatrix.IsRecurring || (appointmentContainer.AppointmentMatrix.IsRecurring && updateMode == RecurrenceUpdateMode.AllBookingsForMother && appointmentContainer.AppointmentMatrix.MainBookingRow.MotherId == appointmentContainer.AppointmentMatrix.CurrentAppointmentRow.MotherId))                        
                        {
                            iCalendarAppointmentUtility.DeleteInvitationEmail(appointmentContainer.AppointmentMatrix.CurrentAppointmentRow.EmailId,
                                                                            appointmentContainer.AppointmentMatrix.MainBookingRow.MotherId,
                                                                            appointmentContainer.AppointmentMatrix.MainBookingRow.AssociateId);
                        }
                    }
                }
                catch (Exception ex)
                {
                    SoLogger.LogError<AppointmentEntityImplementation>(ex, "Error while attempting to delete email invitation");
                }

                appointmentContainer.Delete(sendEmailToParticipants, smtpEMailConnectionInfo, imapEMailConnectionInfo);
            }
        }

        /// <summary>
        /// True when at least one booking with this id as its MotherId has an EmailId above 0.
        /// </summary>
        public bool GetAppointmentHaveParticipantsWithEmail(int appointmentId)
        {
            AppointmentRows.CustomSearch search = new AppointmentRows.CustomSearch();
            search.Restriction = (search.TableInfo.MotherId.Equal(S.Parameter(appointmentId))).And(search.TableInfo.EmailId.GreaterThan(S.Parameter(0)));

            if (search.ToAppointmentRows().Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Answers, for each associate, whether the current user may insert a booking owned by that
        /// associate. One defaulted prototype row is reused: for each id its AssociateId is set and
        /// the sentries are asked for the Insert right. Input [5, 7] yields two flags in the same
        /// order, and an empty array yields an empty array. The row is never saved.
        /// </summary>
        public bool[] GetCanInsertForAssociates(int[] associateIds)
        {
            bool[] result = new bool[associateIds.Length];
            AppointmentRow row = AppointmentRow.CreateNew();
            using (row.BeginIgnoreSentryCheck())
            {
                row.SetDefaults();
            }

            for (int i = 0; i < associateIds.Length; ++i)
            {
                using (row.BeginIgnoreSentryCheck())
                {
                    row.AssociateId = associateIds[i];
                }
                result[i] = row.Sentries.CanTableDo(row.TableInfo, ETableRight.Insert);
            }

            return result;
        }

        /// <summary>
        /// Fills in the recurrence dates for the carrier and marks conflicts for its owner. A
        /// missing Recurrence is first replaced with a default built from StartDate. The entity's
        /// own Recurrence object is changed and returned.
        /// </summary>
        public RecurrenceInfo CalculateDays(AppointmentEntity appointmentEntity)
        {
            if (appointmentEntity.Recurrence == null)
            {
                appointmentEntity.Recurrence = CreateDefaultRecurrenceByDate(appointmentEntity.StartDate);
            }

            RecurrenceManager manager = new RecurrenceManager(appointmentEntity.Recurrence);

            manager.RecalculateDays();

            int recurrenceId = 0;
            if (appointmentEntity.Recurrence != null)
            {
                recurrenceId = appointmentEntity.Recurrence.RecurrenceId;
            }

            // The conflict check uses a single participant: the carrier's associate when set,
            // otherwise the current user.
            int associateId = SoContext.CurrentPrincipal.AssociateId;

            if (appointmentEntity.Associate != null && appointmentEntity.Associate.AssociateId > 0)
            {
                associateId = appointmentEntity.Associate.AssociateId;
            }

            // Conflict times are passed as times of day, so only the clock times of StartDate and
            // EndDate count here.
            manager.UpdateConflicts(appointmentEntity.AppointmentId, recurrenceId, appointmentEntity.StartDate.TimeOfDay, appointmentEntity.EndDate.TimeOfDay, new ParticipantInfo[] { new ParticipantInfo(associateId, 0, 0, 0, false) });
            appointmentEntity.Recurrence.Dates = manager.Dates;

            return appointmentEntity.Recurrence;
        }

        /// <summary>
        /// Checks caller-chosen dates for conflicts without changing the entity. Its recurrence is
        /// cloned, or a new one is used, and the manager's dates are replaced by the given dates
        /// with their time parts dropped.
        /// </summary>
        public RecurrenceDate[] ValidateDays(AppointmentEntity appointmentEntity, DateTime[] dates)
        {
            RecurrenceInfo recurrence = null;

            if (appointmentEntity.Recurrence != null)
            {
                recurrence = (RecurrenceInfo)appointmentEntity.Recurrence.Clone();
            }
            else
            {
                recurrence = new RecurrenceInfo();
            }

            RecurrenceManager manager = new RecurrenceManager(recurrence);
            manager.Dates = new RecurrenceDate[dates.Length];

            for (int i = 0; i < dates.Length; i++)
            {
                manager.Dates[i] = new RecurrenceDate();
                manager.Dates[i].Date = dates[i].Date;
            }

            int recurrenceId = 0;
            if (appointmentEntity.Recurrence != null)
            {
                recurrenceId = appointmentEntity.Recurrence.RecurrenceId;
            }

            int associateId = SoContext.CurrentPrincipal.AssociateId;

            if (appointmentEntity.Associate != null && appointmentEntity.Associate.AssociateId > 0)
            {
                associateId = appointmentEntity.Associate.AssociateId;
            }

            // Participants default to one entry for the owner and are checked by
            // AppointmentMatrix.ValidateParticipant before the conflict check.
            ParticipantInfo[] participantInfo = appointmentEntity.Participants;

            if (participantInfo == null || participantInfo.Length == 0)
            {
                participantInfo = new ParticipantInfo[] { new ParticipantInfo(associateId, 0, 0, 0, false) };
            }

            AppointmentMatrix.ValidateParticipant(participantInfo);

            // Bookings in a series are checked under their mother id. The length argument is
            // EndDate minus midnight of the start day: a start at 09:00 and an end at 10:30 the
            // same day gives 10:30, and an end at 10:30 the next day gives 1 day 10:30.
            manager.UpdateConflicts(appointmentEntity.MotherId != 0 ? appointmentEntity.MotherId : appointmentEntity.AppointmentId, recurrenceId, appointmentEntity.StartDate.TimeOfDay, appointmentEntity.EndDate - appointmentEntity.StartDate.Date, participantInfo);

            return manager.Dates;
        }

        /// <summary>
        /// Default recurrence settings from RecurrenceManager, with no start date given.
        /// </summary>
        public RecurrenceInfo CreateDefaultRecurrence()
        {
            return RecurrenceManager.GetDefaultRecurrenceInfo();
        }

        /// <summary>
        /// Default recurrence anchored on startDate. CalculateDays uses it when the carrier has
        /// none.
        /// </summary>
        public RecurrenceInfo CreateDefaultRecurrenceByDate(DateTime startDate)
        {
            return RecurrenceManager.GetDefaultRecurrenceInfo(startDate);
        }

        /// <summary>
        /// Assigns the booking to the participant through PerformOnMatrix, which saves and returns
        /// the updated carrier.
        /// </summary>
        public AppointmentEntity AssignTo(int appointmentId, ParticipantInfo participant, RecurrenceUpdateMode updateMode)
        {
            return PerformOnMatrix(appointmentId, updateMode, delegate(AppointmentMatrix matrix)
            {
                matrix.AssignTo(participant);
            }
            );
        }

        /// <summary>
        /// Marks the booking as seen through the static matrix call. No carrier is built or
        /// returned.
        /// </summary>
        public void SetSeen(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            AppointmentMatrix.SetSeen(appointmentId, updateMode);
        }

        /// <summary>
        /// Moves the booking to newStartTime under the given update mode through PerformOnMatrix.
        /// </summary>
        public AppointmentEntity Move(int appointmentId, DateTime newStartTime, RecurrenceUpdateMode updateMode)
        {
            return PerformOnMatrix(appointmentId, updateMode, delegate(AppointmentMatrix matrix)
            {
                matrix.Move(newStartTime);
            }
            );
        }

        /// <summary>
        /// These four converters return their argument unchanged. The populate methods call them
        /// for the Private and Type columns.
        /// </summary>
        private AppointmentPrivate ConvertShortToAppointmentPrivate(AppointmentPrivate value)
        {
            return value;
        }

        private AppointmentPrivate ConvertAppointmentPrivateToShort(AppointmentPrivate value)
        {
            return value;
        }

        private AppointmentType ConvertShortToAppointmentType(AppointmentType value)
        {
            return value;
        }

        private AppointmentType ConvertAppointmentTypeToShort(AppointmentType value)
        {
            return value;
        }

        /// <summary>
        /// Normalizes the carrier before its values are copied into the container. It handles
        /// assignment to an agent associate, derives Private from the first VisibleFor entry, fills
        /// defaults for new bookings, and clamps an end that lies before the start. The carrier is
        /// changed in place, so the caller's object shows these adjustments after a save.
        /// </summary>
        private void PrePopulateDataContainerFromCarrier(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            //this is a special case where we deal with the AGENTS associate.
            //To cut down on allocated memory, transmitted bits, and added complexity
            //we are not adding the AGENTS to the fieldproperty. not even in fp.FieldRight.
            //to compensate for this, will do the right thing here.
            if (carrier.Associate != null && carrier.Associate.AssociateId > 0 && carrier.AssignmentStatus == AssignmentStatus.Agent)
            {
                // Participant info for the carrier's associate with status UnknownOrPostIt. It is
                // used only if the booking is reassigned below.
                var otherInfo = ZenreTix.CRM.Entities.AppointmentMatrix.GetParticipant(
                                 carrier.Associate.AssociateId,
                                 0,
                                 0,
                                 0,
                                 AppointmentStatus.UnknownOrPostIt);

                //here we have the AGENTS associate
                if (dataContainer.MainRow.AssociateId == carrier.Associate.AssociateId)
                {
                    //we should not change to AGENTS
                    carrier.AssignmentStatus = AssignmentStatus.None;
                }
                else if (carrier.Associate.AssociateId > 0)
                {
                    // Assigning through the matrix changes the main row, so the invited person and
                    // the status are read back from it afterwards.
                    dataContainer.AppointmentMatrix.AssignTo(otherInfo);
                    
                    if (carrier.InvitedPerson != null)
                    {
                        carrier.InvitedPerson.PersonId = dataContainer.MainRow.InvitedPersonId;
                    }
                    
                    carrier.RejectReason = string.Empty;
                    // The row's Status is cast to AssignmentStatus, so the carrier shows what
                    // AssignTo stored.
                    carrier.AssignmentStatus = (AssignmentStatus)dataContainer.MainRow.Status;
                }
            }

            // Only the first VisibleFor entry decides: Associate gives PrivateUser, Group gives
            // PrivateGroup, and All gives Public. Any other visibility leaves Private as sent, and
            // no entries at all gives Public.
            if (carrier.VisibleFor != null && carrier.VisibleFor.Length > 0)
            {
                if (carrier.VisibleFor[0].Visibility == Visibility.Associate)
                {
                    carrier.Private = AppointmentPrivate.PrivateUser;
                }
                else if (carrier.VisibleFor[0].Visibility == Visibility.Group)
                {
                    carrier.Private = AppointmentPrivate.PrivateGroup;
                }
                else if (carrier.VisibleFor[0].Visibility == Visibility.All)
                {
                    carrier.Private = AppointmentPrivate.Public;
                }
            }
            else
            {
                carrier.Private = AppointmentPrivate.Public;
            }

            // The defaults below apply only to new bookings, those with AppointmentId 0.
            if (carrier.AppointmentId == 0)
            {
                // The preference lookups fall back to 60 minutes for appointments and 10 for
                // to-dos.
                int defaultAppointmentLength = SoPreference.GetInt("Defaults", "DefaultAppointmentAppointLength", 60);
                int defaultTaskLength = SoPreference.GetInt("Defaults", "DefaultAppointmentToDoLength", 10);

                // A start whose year is 1760 or earlier is replaced by now, and an end in that
                // range by start plus the appointment length. A start of now at 14:00 gives an end
                // of 15:00 with the 60-minute fallback.
                if (carrier.StartDate.Year <= 1760)
                {
                    carrier.StartDate = DateTime.Now;
                }

                if (carrier.EndDate.Year <= 1760)
                {
                    carrier.EndDate = carrier.StartDate.AddMinutes(defaultAppointmentLength);
                }

                // A missing owner becomes the current user.
                if (carrier.Associate == null)
                {
                    carrier.Associate = new Associate();
                    carrier.Associate.AssociateId = SoContext.CurrentPrincipal.AssociateId;
                }

                if (carrier.Task == null)
                {
                    TimeSpan diffTime = carrier.EndDate - carrier.StartDate;
                    MDOType type = MDOType.Event;
                    if (diffTime.TotalMinutes > 1)
                    {
                        type = MDOType.AppointmentTask;
                    }
                    if (diffTime.TotalMinutes > defaultTaskLength)
                    {
                        type = MDOType.TodoTask;
                    }

                    // MDODefaulter maps the chosen type to a default task id.
                    int taskIdx = ZenreTix.CRM.Entities.Private.MDODefaulter.GetDefaultMDOValue(type);

                    carrier.Task = new TaskListItem();
                    carrier.Task.TaskListItemId = taskIdx;
                }

                // Task details are reloaded from the task row, so type, name and default flags
                // match the stored task and not the values the caller sent.
                if (carrier.Task != null && carrier.Task.TaskListItemId > 0)
                {
                    TaskRow taskRow = TaskRow.GetFromIdxTaskId(carrier.Task.TaskListItemId);
                    carrier.Task.Type = taskRow.RecordType;
                    carrier.Task.Value = taskRow.Name;
                    carrier.Task.IsDefaultFree = taskRow.DefaultFreeBusy == FreeBusy.Free;
                    carrier.Task.IsDefaultAlldayEvent = taskRow.DefaultAlldayEvent == AllDayEvent.Yes;
                    carrier.Task.IsDefaultPublished = taskRow.DefaultPublishType == PublishType.External;
                }

                // Distributor becomes AllDayEvent when the start is exactly at midnight, with hour
                // and minute 0, and Reminder otherwise.
                if (carrier.Type == AppointmentType.Distributor)
                {
                    if (carrier.StartDate.Hour == 0 && carrier.StartDate.Minute == 0)
                    {
                        carrier.Type = AppointmentType.AllDayEvent;
                    }
                    else
                    {
                        carrier.Type = AppointmentType.Reminder;
                    }
                }

                if (carrier.Description == null)
                {
                    switch (carrier.Task.Type)
                    {
                        case TaskType.Appointment:
                            carrier.Description = SoPreference.GetString("Defaults", "DefaultAppointmentAppointText", "");
                            break;
                        case TaskType.Phone:
                            carrier.Description = SoPreference.GetString("Defaults", "DefaultAppointmentPhoneText", "");
                            break;
                        case TaskType.ToDo:
                            carrier.Description = SoPreference.GetString("Defaults", "DefaultAppointmentToDoText", "");
                            break;
                    }
                }
            }

            //if the client has made the start date greater than end date
            //we set the end date to the start date.
            if (carrier.EndDate < carrier.StartDate)
            {
                carrier.EndDate = carrier.StartDate;
            }
        }

        /// <summary>
        /// After all fields are read, the publish settings are copied from the matrix's
        /// PublishHelper.
        /// </summary>
        private void PostPopulateCarrierFromDataContainer(AppointmentEntity carrier, AppointmentEntityDataContainer dataContainer)
        {
            PopulatePublishFromContainer(dataContainer.AppointmentMatrix.PublishHelper, carrier);
        }

        /// <summary>
        /// Runs last in PopulateDataContainerFromCarrier. It sets foreign keys on the main row,
        /// copies the publish settings, and then applies the Transfer status rule.
        /// </summary>
        private void PostPopulateDataContainerFromCarrier(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            SetForeignKeyOnContainer(dataContainer.MainRow, carrier);
            PopulatePublishFromCarrier(dataContainer.AppointmentMatrix.PublishHelper, carrier);

            // iPhone sends AppointmentStatus.Archived to mark task as Complete, but causes that task to archive unconditionally
            // ZenreTix sends Transfer = 3, but that has the same enum value as archived.
            if (carrier.Type == AppointmentType.Transfer)
            {
                // This runs after SetCompletedOnDataContainer and the status setters, so it
                // replaces the status those computed.
                dataContainer.MainRow.Status = AppointmentStatus.UnknownOrPostIt;
            }
        }

        /// <summary>
        /// Completed, AssignmentStatus and InvitationStatus all come from the single Status column.
        /// Each getter reports Unknown when the user cannot read that column and sets the
        /// FieldProperty type to its own enum.
        /// </summary>
        private ActivityStatus GetCompletedFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.MainRow.AppointmentTableInfo.Status);
            fieldProperty.FieldType = typeof(ActivityStatus);
            if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
            {
                return AppointmentRow.GetCompletedStatus(dataContainer.MainRow.Status);
            }

            return ActivityStatus.Unknown;
        }

        /// <summary>
        /// Status is recomputed from all three carrier values, so this setter and the assignment
        /// and invitation setters all write the same result.
        /// </summary>
        private void SetCompletedOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            dataContainer.MainRow.Status = AppointmentRow.GetAppointmentStatus(carrier.InvitationStatus, carrier.AssignmentStatus, carrier.Completed);
        }

        /// <summary>
        /// ActiveLinks takes its field property from LinksRightsHelper and converts the stored uint
        /// to int.
        /// </summary>
        private int GetActiveLinksFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = LinksRightsHelper.GetLinksProperty(dataContainer.Sentries.FieldRight(dataContainer.MainRow.AppointmentTableInfo.ActiveLinks));
            return ConvertUIntToInt(dataContainer.MainRow.ActiveLinks);
        }

        private void SetActiveLinksOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            dataContainer.MainRow.ActiveLinks = (uint)carrier.ActiveLinks;
        }

        /// <summary>
        /// Returns null when the matrix has no LinksHelper. The field property comes from the
        /// rights on the ActiveLinks column.
        /// </summary>
        private Link[] GetLinksFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = LinksRightsHelper.GetLinksProperty(dataContainer.Sentries.FieldRight(dataContainer.MainRow.AppointmentTableInfo.ActiveLinks));

            if (dataContainer.AppointmentMatrix.LinksHelper != null)
            {
                return LinkListImplementation.PopulateFromRows(dataContainer.AppointmentMatrix.LinksHelper.GetLinks());
            }

            return null;
        }

        /// <summary>
        /// Replaces the stored links with the carrier's list when both LinksHelper and
        /// carrier.Links exist. A null list leaves the links untouched, while an empty list passes
        /// an empty collection to SetLinks.
        /// </summary>
        private void SetLinksOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            if (dataContainer.AppointmentMatrix.LinksHelper != null)
            {
                if (carrier.Links != null)
                {
                    RelationsRows repositories = RelationsRows.CreateNew();
                    foreach (Link link in carrier.Links)
                    {
                        RelationsRow relationsRow = RelationsRow.CreateNew();
                        relationsRow.SetDefaults();
                        relationsRow.DestinationTable = LinkImplementation.GetTableNumberOnEntityName(link.EntityName);

                        // A URL link with Id 0 is new. A URL row is created and saved at once,
                        // before the appointment itself, and its id is written back into the
                        // carrier's link.
                        if (relationsRow.DestinationTable == QuadaDor.GetCurrent().Dictionary["URL"].TableNumber && link.Id == 0)
                        {
                            URLRow urlRow = URLRow.CreateNew();
                            urlRow.SetDefaults();
                            urlRow.UrlAddress = link.ExtraInfo;
                            urlRow.Description = link.ExtraInfo;
                            urlRow.Save();

                            link.Id = urlRow.UrlId;
                        }

                        // Each relation row points at the destination table derived from the
                        // link's entity name and at the link's record id.
                        relationsRow.DestinationRecord = link.Id;
                        repositories.Add(relationsRow);
                    }
                    dataContainer.AppointmentMatrix.LinksHelper.SetLinks(repositories);
                }
            }
        }


        /// <summary>
        /// Participants use the rights on the MotherId column as their field property.
        /// </summary>
        private ParticipantInfo[] GetParticipantsFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.MainRow.AppointmentTableInfo.MotherId);
            fieldProperty.FieldType = typeof(ParticipantInfo[]);
            return dataContainer.AppointmentMatrix.GetParticipants();
        }

        private void SetPreferredTZLocationOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            dataContainer.MainRow.PreferredTZLocation = carrier.PreferredTZLocation;
        }

        /// <summary>
        /// A null participant list leaves the matrix participants unchanged.
        /// </summary>
        private void SetParticipantsOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            if (carrier.Participants != null)
            {
                dataContainer.AppointmentMatrix.SetParticipants(carrier.Participants);
            }
        }

        /// <summary>
        /// ValidateDays runs on the matrix before reading. The recurrence is cloned, so later edits
        /// to the carrier do not change the matrix.
        /// </summary>
        private RecurrenceInfo GetRecurrenceFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            dataContainer.AppointmentMatrix.ValidateDays();
            fieldProperty = dataContainer.GetSubTableFieldProperty();
            fieldProperty.FieldType = typeof(RecurrenceInfo);
            return (RecurrenceInfo)dataContainer.AppointmentMatrix.Recurrence.Clone();
        }

        /// <summary>
        /// Does nothing when the carrier has no recurrence. Otherwise the time zone location is set
        /// first and the recurrence is cloned into the matrix. More than one carrier date is used
        /// as given, while zero or one date is replaced by the start date alone: a single date on
        /// the 3rd with a start on the 5th becomes the 5th.
        /// </summary>
        private void SetRecurrenceOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            if (carrier.Recurrence != null)
            {
                dataContainer.MainRow.PreferredTZLocation = carrier.PreferredTZLocation;
                dataContainer.AppointmentMatrix.Recurrence = (RecurrenceInfo)carrier.Recurrence.Clone();

                if (carrier.Recurrence.Dates != null && carrier.Recurrence.Dates.Length > 1)
                {
                    dataContainer.AppointmentMatrix.SetDates(carrier.Recurrence.Dates);
                }
                else
                {
                    RecurrenceDate date = new RecurrenceDate();
                    date.Date = carrier.StartDate.Date;
                    dataContainer.AppointmentMatrix.SetDates(new RecurrenceDate[] { date });
                }
            }
        }

        private AssignmentStatus GetAssignmentStatusFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.MainRow.AppointmentTableInfo.Status);
            fieldProperty.FieldType = typeof(AssignmentStatus);
            if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
            {
                return AppointmentRow.GetAssignmentStatus(dataContainer.MainRow.Status);
            }

            return AssignmentStatus.Unknown;
        }

        private void SetAssignmentStatusOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            dataContainer.MainRow.Status = AppointmentRow.GetAppointmentStatus(carrier.InvitationStatus, carrier.AssignmentStatus, carrier.Completed);
        }

        private InvitationStatus GetInvitationStatusFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.MainRow.AppointmentTableInfo.Status);
            fieldProperty.FieldType = typeof(InvitationStatus);
            if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
            {
                return AppointmentRow.GetInvitationStatus(dataContainer.MainRow.Status);
            }
            
            return InvitationStatus.Unknown;
        }

        private void SetInvitationStatusOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            dataContainer.MainRow.Status = AppointmentRow.GetAppointmentStatus(carrier.InvitationStatus, carrier.AssignmentStatus, carrier.Completed);
        }

        /// <summary>
        /// Read from the matrix and guarded by the read right on the MotherId column. There is no
        /// matching write.
        /// </summary>
        private BookingType GetBookingTypeFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.MainRow.AppointmentTableInfo.MotherId);
            fieldProperty.FieldType = typeof(BookingType);
            if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
            {
                return dataContainer.AppointmentMatrix.BookingType;
            }
            return BookingType.Unknown;
        }

        private void SetBookingTypeOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            //no need to implement at this time, as its derived from something else
        }

        /// <summary>
        /// Returns 0 when the time zone location column cannot be read.
        /// </summary>
        private int GetPreferredTZLocationFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.MainRow.AppointmentTableInfo.PreferredTZLocation);
            fieldProperty.FieldType = typeof(int);
            if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
            {
                return dataContainer.MainRow.PreferredTZLocation;
            }

            return 0;
        }

        /// <summary>
        /// Collects each distinct participant associate id above 0 and falls back to the current
        /// booking's owner when none remain. It then asks ConflictDetector about the booking's own
        /// DoBy to EndDate period, and any non-empty cell in the two-dimensional result counts as a
        /// conflict. Participants with associate ids 4, 4 and 0 give the list [4].
        /// </summary>
        private bool GetHasConflictFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            //MEMO: we allways have full access to this field, since it does not expose more data than what we
            //must by calling ConflictDetector.
            fieldProperty = new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0);

            ParticipantInfo[] participants = dataContainer.AppointmentMatrix.GetParticipants();
            List<int> associateIds = new List<int>(participants.Length);
            foreach (ParticipantInfo participant in participants)
            {
                if ((participant.AssociateId > 0) && (!associateIds.Contains(participant.AssociateId)))
                {
                    associateIds.Add(participant.AssociateId);
                }
            }

            // Booking is marked with conflict when adding via webclient
            // Added that an empty participant list should include the booking's own associate's id
            if (associateIds.Count == 0 && dataContainer.AppointmentMatrix != null && dataContainer.AppointmentMatrix.CurrentAppointmentRow != null && dataContainer.AppointmentMatrix.CurrentAppointmentRow.AssociateId > 0)
            {
                associateIds.Add(dataContainer.AppointmentMatrix.CurrentAppointmentRow.AssociateId);
            }

            // A booking in a series is checked under its mother id and a standalone one under its
            // own id, together with its recurrence rule id.
            var conflicts = ConflictDetector.GetConflicts(dataContainer.MainRow.MotherId > 0 ? dataContainer.MainRow.MotherId : dataContainer.MainRow.AppointmentId,
                                                            dataContainer.MainRow.RecurrenceRuleId,
                                                            associateIds.ToArray(), 
                                                            new ConflictDetector.ConflictTime[] { new ConflictDetector.ConflictTime(dataContainer.MainRow.DoBy, dataContainer.MainRow.EndDate) });

            // Run through all dimensions to see if we have any conflicts
            int i, j, MJ = conflicts.GetUpperBound(0), MK = conflicts.GetUpperBound(1);
            
            // MJ and MK hold the upper bounds of the two dimensions. The loops start at each
            // dimension's lower bound and return at the first non-empty entry.
            for (i = conflicts.GetLowerBound(0); i <= MJ; i++)
            {
                for (j = conflicts.GetLowerBound(1); j <= MK; j++)
                {
                    if (!conflicts[i, j].IsNullOrEmpty())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void SetHasConflictOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            //no need to implement at this time, as its derived from something else
        }

        /// <summary>
        /// A booking counts as recurring when it has a recurrence rule or when the matrix
        /// recurrence holds more than one date.
        /// </summary>
        private bool GetIsRecurrenceFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0);
            return ((dataContainer.AppointmentMatrix.CurrentAppointmentRow.RecurrenceRuleId > 0) || (dataContainer.AppointmentMatrix.Recurrence.Dates != null && dataContainer.AppointmentMatrix.Recurrence.Dates.Length > 1));
        }

        /// <summary>
        /// A null carrier or task gives task id 0.
        /// </summary>
        private void SetTaskOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            int taskListItemId = carrier?.Task?.TaskListItemId ?? 0;
            dataContainer.SetTaskId(taskListItemId);
        }

        /// <summary>
        /// GetTaskId returns 0 without read rights, and TaskListItemImplementation.GetFromId is
        /// called with that value.
        /// </summary>
        private TaskListItem GetTaskFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fieldProperty)
        {
            return TaskListItemImplementation.GetFromId(dataContainer.GetTaskId(out fieldProperty));
        }

        /// <summary>
        /// All-day and free/busy map between enum columns and carrier booleans. Their field
        /// properties come straight from the column rights.
        /// </summary>
        private bool GetIsAlldayEventFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fpIsAlldayEvent)
        {
            fpIsAlldayEvent = new FieldProperty(dataContainer.MainRow.Sentries.FieldRight(dataContainer.MainRow.AppointmentTableInfo.AlldayEvent), typeof(bool), 1);
            return (dataContainer.MainRow.AlldayEvent == AllDayEvent.Yes);
        }

        private void SetIsAlldayEventOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            dataContainer.MainRow.AlldayEvent = carrier.IsAlldayEvent ? AllDayEvent.Yes : AllDayEvent.No;
        }

        private bool GetIsFreeFromDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier, out FieldProperty fpIsFree)
        {
            fpIsFree = new FieldProperty(dataContainer.MainRow.Sentries.FieldRight(dataContainer.MainRow.AppointmentTableInfo.FreeBusy), typeof(bool), 1);
            return (dataContainer.MainRow.FreeBusy == FreeBusy.Free);
        }

        private void SetIsFreeOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            dataContainer.MainRow.FreeBusy = carrier.IsFree ? FreeBusy.Free : FreeBusy.Busy;
        }

        private void SetIsRecurrenceOnDataContainer(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            //no need to implement at this time, as its derived from something else
        }

        /// <summary>
        /// Wraps the saved matrix in a new data container and reads a carrier from it. The
        /// container constructor throws for bookings linked to a document.
        /// </summary>
        private AppointmentEntity GetCarrier(AppointmentMatrix matrix)
        {
            var dataContainer = new AppointmentEntityDataContainer(matrix);

            AppointmentEntity appointmentEntity = new AppointmentEntity();
            PopulateCarrierFromDataContainer(appointmentEntity, dataContainer);

            return appointmentEntity;
        }

        /// <summary>
        /// Shared pattern for matrix operations: open the matrix, run the operation, save, and
        /// return the carrier read back from the saved matrix.
        /// </summary>
        private AppointmentEntity PerformOnMatrix(int appointmentId, RecurrenceUpdateMode updateMode, MatrixOperation operation)
        {
            var matrix = new AppointmentMatrix(appointmentId, updateMode);
            operation(matrix);
            matrix.Save();

            AppointmentEntity appointmentEntity = new AppointmentEntity();
            PopulateCarrierFromDataContainer(appointmentEntity, new AppointmentEntityDataContainer(matrix));

            return appointmentEntity;
        }

        /// <summary>
        /// Reads the whole stream as text and passes it to InterpretCalendarData with the e-mail
        /// address, returning true for any nonzero result. Disposing the StreamReader also closes
        /// icsData.
        /// </summary>
        public bool UpdateAppointmentFromIcsResponse(string emailAddress, System.IO.Stream icsData)
        {
            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(icsData))
            {
                string icsString = streamReader.ReadToEnd();
                return iCalendarAppointmentUtility.InterpretCalendarData(emailAddress, icsString, true, false, true) != 0;
            }
        }

        /// <summary>
        /// Fills a container from the carrier as Save does, but without the second defaulting pass
        /// or any save, and returns the main booking's validation messages. Without a main booking
        /// the result is empty.
        /// </summary>
        public StringDictionary ValidateAppointmentEntity(AppointmentEntity entity)
        {
            AppointmentEntityDataContainer appointmentContainer = null;

            if (entity.AppointmentId == 0)
            {
                appointmentContainer = AppointmentEntityDataContainer.GetNewDataContainer(DefaulterStrategy.OnlyValueTypes);
            }
            else
            {
                appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(entity.AppointmentId);
            }

            PopulateDataContainerFromCarrier(appointmentContainer, entity);

            return new StringDictionary(appointmentContainer.AppointmentMatrix.MainBooking?.Validate() ?? new Dictionary<string, string>());
        }

        /// <summary>
        /// Returns true only when some participant wants e-mail and something mail-relevant has
        /// changed. A new booking counts as changed, so one participant with SendEmail set is
        /// enough. An existing booking counts as changed when location, start, end, participant
        /// count, or the PersonId of a participant at the same position differs.
        /// </summary>
        public bool WillSendEmail(AppointmentEntity appointment)
        {
            bool sendEmail = false;
            bool sentEmailRecipientsDatesOrLocationChanged = false;

            AppointmentEntityImplementation appointmentImplementation = new AppointmentEntityImplementation();
            // The saved version is loaded for comparison. GetFromId also returns null when the
            // user may not select the booking, which then takes the new-booking path.
            AppointmentEntity savedAppointment = appointment.AppointmentId > 0 ? appointmentImplementation.GetFromId(appointment.AppointmentId) : null;

            if (savedAppointment == null)
            {
                sentEmailRecipientsDatesOrLocationChanged = true;
                foreach (var participant in appointment.Participants)
                {
                    if (participant.SendEmail)
                    {
                        sendEmail = true;
                    }
                }
            }
            else
            {
                if (appointment.Location != savedAppointment.Location)
                {
                    sentEmailRecipientsDatesOrLocationChanged = true;
                }
                if (appointment.StartDate != savedAppointment.StartDate)
                {
                    sentEmailRecipientsDatesOrLocationChanged = true;
                }
                if (appointment.EndDate != savedAppointment.EndDate)
                {
                    sentEmailRecipientsDatesOrLocationChanged = true;
                }
                
                // Null participant lists are replaced by empty arrays, including on the carrier
                // passed in.
                appointment.Participants = appointment.Participants ?? new ParticipantInfo[0];
                savedAppointment.Participants = savedAppointment.Participants ?? new ParticipantInfo[0];
                 
                //If anything has been added or deleted to the participants
                if (appointment.Participants.Length != savedAppointment.Participants.Length)
                {
                    sentEmailRecipientsDatesOrLocationChanged = true;
                }

                // Participants are compared by position, and entries beyond the old list are
                // compared with an empty ParticipantInfo. Old [A] against new [A, B] differs in
                // length, and B's SendEmail alone can turn sending on.
                for (int i = 0; i < appointment.Participants.Length; i++)
                {
                    var newParticipant = appointment.Participants[i];
                    var oldParticipant = savedAppointment.Participants.Length > i ? savedAppointment.Participants[i] : new ParticipantInfo();

                    if (newParticipant.PersonId != oldParticipant.PersonId)
                    {
                        sentEmailRecipientsDatesOrLocationChanged = true;
                    }
                    // SendEmail set on either the old or the new entry at a position counts.
                    if (newParticipant.SendEmail || oldParticipant.SendEmail)
                    {
                        sendEmail = true;
                    }
                }
            }

            if (sendEmail && sentEmailRecipientsDatesOrLocationChanged)
            {
                return true;
            }

            return false;
        }

        #endregion Public Methods

        #region EntityImplementation Overrides

        /// <summary>
        /// Builds an unsaved carrier from a new container with full defaulting.
        /// </summary>
        public override AppointmentEntity CreateDefault()
        {
            AppointmentEntityDataContainer appointmentContainer = AppointmentEntityDataContainer.GetNewDataContainer(DefaulterStrategy.Full);

            AppointmentEntity appointmentEntity = new AppointmentEntity();
            PopulateCarrierFromDataContainer(appointmentEntity, appointmentContainer);

            return appointmentEntity;
        }

        /// <summary>
        /// Same create-or-update steps as the five-argument Save, but without mail settings and
        /// with one extra rule: null is returned when the user can no longer select the saved row.
        /// </summary>
        public override AppointmentEntity Save(AppointmentEntity appointmentEntity)
        {
            AppointmentEntityDataContainer appointmentContainer = null;

            if (appointmentEntity.AppointmentId == 0)
            {
                appointmentContainer = AppointmentEntityDataContainer.GetNewDataContainer(DefaulterStrategy.OnlyValueTypes);
            }
            else
            {
                appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(appointmentEntity.AppointmentId);
            }

            PopulateDataContainerFromCarrier(appointmentContainer, appointmentEntity);

            if (appointmentEntity.AppointmentId == 0)
            {
                appointmentContainer.SetDefaults(DefaulterStrategy.ValueAndForeignKey);
            }

            appointmentContainer.Save();

            // the save may have moved this row out of our own restriction, so we can't see it anymore;
            // in that case we return null.
            if (!appointmentContainer.MainRow.Sentries.TableRight(appointmentContainer.MainRow.TableInfo).CanDo(ETableRight.Select))
            {
                return null;
            }

            appointmentEntity = new AppointmentEntity();
            PopulateCarrierFromDataContainer(appointmentEntity, appointmentContainer);

            return appointmentEntity;
        }

        /// <summary>
        /// Deletes through a container opened in the default AllBookingsForMother mode, without
        /// participant mail and without removing invitation e-mails.
        /// </summary>
        public override void Delete(int appointmentEntityId)
        {
            AppointmentEntityDataContainer appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(appointmentEntityId);
            appointmentContainer.Delete();
        }

        #endregion EntityImplementation Overrides

        /// <summary>
        /// Returns null for id 0, for an id with no stored booking, and for a booking the user may
        /// not select.
        /// </summary>
        public AppointmentEntity GetFromId(int appointmentEntityId)
        {
            if (appointmentEntityId == 0) 
            {
                return null;
            }

            AppointmentEntityDataContainer appointmentContainer = AppointmentEntityDataContainer.GetDataContainerFromId(appointmentEntityId);

            if (appointmentContainer == null || appointmentContainer.MainRow == null || appointmentContainer.MainRow.IsNew || !appointmentContainer.MainRow.Sentries.CanTableDo(appointmentContainer.MainRow.TableInfo, ETableRight.Select))
            {
                return null;
            }

            AppointmentEntity appointmentEntity = new AppointmentEntity();
            PopulateCarrierFromDataContainer(appointmentEntity, appointmentContainer);

            return appointmentEntity;
        }

        /// <summary>
        /// Copies every field from the container into the carrier and records a FieldProperty for
        /// each. Plain columns go through HandleFieldRights with the Read right, which decides
        /// whether the value is copied. Reference fields read their id through the container
        /// getters, which return 0 without read rights, and load the related carrier only for
        /// nonzero ids. Custom fields come last because they look up display texts in the extra and
        /// user-defined fields filled just before.
        /// </summary>
        public void PopulateCarrierFromDataContainer(AppointmentEntity carrier, AppointmentEntityDataContainer dataContainer)
        {
            PrePopulateCarrierFromDataContainer<AppointmentRow>(carrier, dataContainer);

            // The table-level right is stored on the carrier alongside the field properties.
            carrier.TableRight = dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo);

            /* AppointmentRow properties: begin */

            if (HandleFieldRights("CreatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Registered, typeof(DateTime), EFieldRight.Read, true))
            {
                // CreatedDate maps to the Registered column, and StartDate below maps to DoBy.
                carrier.CreatedDate = dataContainer.MainRow.Registered;
            }

            if (HandleFieldRights("AppointmentId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.AppointmentId, typeof(int), EFieldRight.Read, true))
            {
                carrier.AppointmentId = dataContainer.MainRow.AppointmentId;
            }

            if (HandleFieldRights("StartDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.DoBy, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.StartDate = dataContainer.MainRow.DoBy;
            }

            if (HandleFieldRights("EndDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.EndDate, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.EndDate = dataContainer.MainRow.EndDate;
            }

            if (HandleFieldRights("MotherId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.MotherId, typeof(int), EFieldRight.Read, true))
            {
                carrier.MotherId = dataContainer.MainRow.MotherId;
            }

            if (HandleFieldRights("UpdatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Updated, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.UpdatedDate = dataContainer.MainRow.Updated;
            }

            if (HandleFieldRights("ColorIndex", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.ColorIndex, typeof(short), EFieldRight.Read, true))
            {
                carrier.ColorIndex = dataContainer.MainRow.ColorIndex;
            }

            if (HandleFieldRights("Location", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Location, typeof(string), EFieldRight.Read, true))
            {
                carrier.Location = dataContainer.MainRow.Location;
            }

            if (HandleFieldRights("RejectCounter", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.RejectCounter, typeof(short), EFieldRight.Read, true))
            {
                carrier.RejectCounter = dataContainer.MainRow.RejectCounter;
            }

            if (HandleFieldRights("RejectReason", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.RejectReason, typeof(string), EFieldRight.Read, true))
            {
                carrier.RejectReason = dataContainer.MainRow.RejectReason;
            }

            if (HandleFieldRights("ActiveDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.ActiveDate, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.ActiveDate = dataContainer.MainRow.ActiveDate;
            }

            if (HandleFieldRights("SuggestedAppointmentId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.SuggestedAppointmentId, typeof(int), EFieldRight.Read, true))
            {
                carrier.SuggestedAppointmentId = dataContainer.MainRow.SuggestedAppointmentId;
            }

            if (HandleFieldRights("CautionWarning", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.CautionWarning, typeof(AppointmentCautionWarning), EFieldRight.Read, true))
            {
                carrier.CautionWarning = dataContainer.MainRow.CautionWarning;
            }

            FieldProperty associateFieldProperty = null;
            // Associate and the other associate fields are always loaded from the associate cache.
            // The field property records the rights, but the value is set regardless.
            carrier.Associate = CarrierUtility.GetAssociate(dataContainer.GetAssociate(out associateFieldProperty));
            associateFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("Associate", carrier, associateFieldProperty);

            FieldProperty contactFieldProperty = null;
            // Contact is loaded only for a nonzero id. An id of 0 stands for both "no contact" and
            // "no read right".
            int contactId = dataContainer.GetContactId(out contactFieldProperty);
            if (contactId != 0)
            {
                carrier.Contact = ContactImplementation.GetContact(contactId);
            }
            else
            {
                carrier.Contact = null;
            }
            contactFieldProperty.FieldType = typeof(Contact);
            AddFieldProperty("Contact", carrier, contactFieldProperty);

            FieldProperty createdByFieldProperty = null;
            carrier.CreatedBy = CarrierUtility.GetAssociate(dataContainer.GetCreatedBy(out createdByFieldProperty));            
            createdByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("CreatedBy", carrier, createdByFieldProperty);

            FieldProperty updatedByFieldProperty = null;
            carrier.UpdatedBy = CarrierUtility.GetAssociate(dataContainer.GetUpdatedBy(out updatedByFieldProperty));            
            updatedByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("UpdatedBy", carrier, updatedByFieldProperty);

            // Description is skipped entirely when the matrix has no text row, which leaves
            // carrier.Description as it was.
            if (dataContainer.Description != null)
            {
                if (HandleFieldRights("Description", carrier, dataContainer.Description.Sentries, dataContainer.Description.TextTableInfo.Text, typeof(string), EFieldRight.Read, true))
                {
                    if (dataContainer.Description != null)
                    {
                        carrier.Description = dataContainer.Description.Text;
                    }
                    else
                    {
                        carrier.Description = "";
                    }
                }
            }

            FieldProperty invitedPersonFieldProperty = null;
            int invitedPersonId = dataContainer.GetInvitedPersonId(out invitedPersonFieldProperty);
            if (invitedPersonId != 0)
            {
                carrier.InvitedPerson = PersonImplementation.GetPerson(invitedPersonId);
            }
            else
            {
                carrier.InvitedPerson = null;
            }
            invitedPersonFieldProperty.FieldType = typeof(Person);
            AddFieldProperty("InvitedPerson", carrier, invitedPersonFieldProperty);

            FieldProperty personFieldProperty = null;
            int personId = dataContainer.GetPersonId(out personFieldProperty);
            if (personId != 0)
            {
                carrier.Person = PersonImplementation.GetPerson(personId);
            }
            else
            {
                carrier.Person = null;
            }
            personFieldProperty.FieldType = typeof(Person);
            AddFieldProperty("Person", carrier, personFieldProperty);

            FieldProperty priorityFieldProperty = null;
            // The priority row is null when the column is unreadable or PriorityIdx is 0 or less.
            // PopulateFromHDB receives that row as is.
            carrier.Priority = PriorityImplementation.PopulateFromHDB(dataContainer.GetPriority(out priorityFieldProperty));
            priorityFieldProperty.FieldType = typeof(Priority);
            AddFieldProperty("Priority", carrier, priorityFieldProperty);

            if (HandleFieldRights("Private", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Private, typeof(AppointmentPrivate), EFieldRight.Read, true))
            {
                carrier.Private = ConvertShortToAppointmentPrivate(dataContainer.MainRow.Private);
            }

            FieldProperty projectFieldProperty = null;
            int projectId = dataContainer.GetProjectId(out projectFieldProperty);
            if (projectId != 0)
            {
                carrier.Project = ProjectImplementation.GetProject(projectId);
            }
            else
            {
                carrier.Project = null;
            }
            projectFieldProperty.FieldType = typeof(Project);
            AddFieldProperty("Project", carrier, projectFieldProperty);

            if (HandleFieldRights("Type", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Type, typeof(AppointmentType), EFieldRight.Read, true))
            {
                carrier.Type = ConvertShortToAppointmentType(dataContainer.MainRow.Type);
            }

            FieldProperty completedFieldProperty = null;
            // The status-derived fields go through the private getters above, which also set their
            // field properties.
            carrier.Completed = GetCompletedFromDataContainer(dataContainer, carrier, out completedFieldProperty);
            AddFieldProperty("Completed", carrier, completedFieldProperty);

            FieldProperty activeLinksFieldProperty = null;
            carrier.ActiveLinks = GetActiveLinksFromDataContainer(dataContainer, carrier, out activeLinksFieldProperty);
            AddFieldProperty("ActiveLinks", carrier, activeLinksFieldProperty);

            FieldProperty linksFieldProperty = null;
            carrier.Links = GetLinksFromDataContainer(dataContainer, carrier, out linksFieldProperty);
            AddFieldProperty("Links", carrier, linksFieldProperty);

            if (HandleFieldRights("AlarmLeadTime", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Alarm, typeof(TimeSpan), EFieldRight.Read, true))
            {
                // Alarm, lag and lead times are stored as shorts and converted with the base class
                // helpers.
                carrier.AlarmLeadTime = ConvertShortToTimeSpan(dataContainer.MainRow.Alarm);
            }

            if (HandleFieldRights("HasAlarm", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.HasAlarm, typeof(bool), EFieldRight.Read, true))
            {
                carrier.HasAlarm = ConvertShortToBool(dataContainer.MainRow.HasAlarm);
            }

            FieldProperty isFreeFieldProperty = null;
            carrier.IsFree = GetIsFreeFromDataContainer(dataContainer, carrier, out isFreeFieldProperty);
            AddFieldProperty("IsFree", carrier, isFreeFieldProperty);

            FieldProperty isAlldayEventFieldProperty = null;
            carrier.IsAlldayEvent = GetIsAlldayEventFromDataContainer(dataContainer, carrier, out isAlldayEventFieldProperty);
            AddFieldProperty("IsAlldayEvent", carrier, isAlldayEventFieldProperty);

            if (HandleFieldRights("LagTime", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.LagTime, typeof(TimeSpan), EFieldRight.Read, true))
            {
                carrier.LagTime = ConvertShortToTimeSpan(dataContainer.MainRow.LagTime);
            }

            if (HandleFieldRights("LeadTime", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Leadtime, typeof(TimeSpan), EFieldRight.Read, true))
            {
                carrier.LeadTime = ConvertShortToTimeSpan(dataContainer.MainRow.Leadtime);
            }

            FieldProperty recurrenceFieldProperty = null;
            // Recurrence is read before participants, and reading it runs ValidateDays on the
            // matrix.
            carrier.Recurrence = GetRecurrenceFromDataContainer(dataContainer, carrier, out recurrenceFieldProperty);
            AddFieldProperty("Recurrence", carrier, recurrenceFieldProperty);

            FieldProperty participantsFieldProperty = null;
            carrier.Participants = GetParticipantsFromDataContainer(dataContainer, carrier, out participantsFieldProperty);
            AddFieldProperty("Participants", carrier, participantsFieldProperty);

            FieldProperty assignmentStatusFieldProperty = null;
            carrier.AssignmentStatus = GetAssignmentStatusFromDataContainer(dataContainer, carrier, out assignmentStatusFieldProperty);
            AddFieldProperty("AssignmentStatus", carrier, assignmentStatusFieldProperty);

            FieldProperty invitationStatusFieldProperty = null;
            carrier.InvitationStatus = GetInvitationStatusFromDataContainer(dataContainer, carrier, out invitationStatusFieldProperty);
            AddFieldProperty("InvitationStatus", carrier, invitationStatusFieldProperty);

            FieldProperty bookingTypeFieldProperty = null;
            carrier.BookingType = GetBookingTypeFromDataContainer(dataContainer, carrier, out bookingTypeFieldProperty);
            AddFieldProperty("BookingType", carrier, bookingTypeFieldProperty);

            FieldProperty hasConflictFieldProperty = null;
            // HasConflict queries ConflictDetector on every read, so loading a carrier always
            // includes a conflict lookup.
            carrier.HasConflict = GetHasConflictFromDataContainer(dataContainer, carrier, out hasConflictFieldProperty);
            AddFieldProperty("HasConflict", carrier, hasConflictFieldProperty);

            FieldProperty assignedByFieldProperty = null;
            carrier.AssignedBy = CarrierUtility.GetAssociate(dataContainer.GetAssignedBy(out assignedByFieldProperty));               
            assignedByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("AssignedBy", carrier, assignedByFieldProperty);

            FieldProperty motherAssociateFieldProperty = null;
            // MotherAssociate is the owner of the main booking, or this booking's owner when there
            // is no main booking.
            carrier.MotherAssociate = CarrierUtility.GetAssociate(dataContainer.GetMotherAssociate(out motherAssociateFieldProperty));                
            motherAssociateFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("MotherAssociate", carrier, motherAssociateFieldProperty);

            FieldProperty taskFieldProperty = null;
            carrier.Task = GetTaskFromDataContainer(dataContainer, carrier, out taskFieldProperty);
            AddFieldProperty("Task", carrier, taskFieldProperty);

            FieldProperty preferredTZLocationFieldProperty = null;
            carrier.PreferredTZLocation = GetPreferredTZLocationFromDataContainer(dataContainer, carrier, out preferredTZLocationFieldProperty);
            AddFieldProperty("PreferredTZLocation", carrier, preferredTZLocationFieldProperty);

            FieldProperty saleFieldProperty = null;
            // Sale follows the same pattern: a 0 from missing rights or from no sale gives a null
            // Sale.
            int saleId = dataContainer.GetSaleId(out saleFieldProperty);
            if (saleId != 0)
            {
                carrier.Sale = SaleImplementation.GetSale(saleId);
            }
            else
            {
                carrier.Sale = null;
            }
            saleFieldProperty.FieldType = typeof(Sale);
            AddFieldProperty("Sale", carrier, saleFieldProperty);
            
            if (HandleFieldRights("IsMileStone", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.IsMilestone, typeof(bool), EFieldRight.Read, true))
            {
                carrier.IsMileStone = ConvertShortToBool(dataContainer.MainRow.IsMilestone);
            }

            if (HandleFieldRights("JoinVideomeetUrl", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.JoinVideomeetUrl, typeof(string), EFieldRight.Read, true))
            {
                carrier.JoinVideomeetUrl = ConvertStringToString(dataContainer.MainRow.JoinVideomeetUrl);
            }

            if (HandleFieldRights("CentralserviceVideomeetId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.CentralserviceVideomeetId, typeof(string), EFieldRight.Read, true))
            {
                carrier.CentralserviceVideomeetId = ConvertStringToString(dataContainer.MainRow.CentralserviceVideomeetId);
            }
            /* AppointmentRow properties: end */

            /* common things for all entities: begin */
            //Populate UserDefinedFields
            carrier.UserDefinedFields = carrier.UserDefinedFields ?? new StringDictionary();
            // An existing dictionary is reused and cleared, so keys from an earlier load do not
            // survive.
            carrier.UserDefinedFields.Clear();
            if (dataContainer.UdefHelper != null)
            {
                foreach (string key in dataContainer.UdefHelper.ProgIds)
                {
                    // Each user-defined field gets field properties under both the
                    // UserDefinedFields. and the CustomFields. prefix. Keys without a field right
                    // get no property.
                    carrier.UserDefinedFields.Add(key, dataContainer.UdefHelper.ConvertSpecificTypeToString(key, dataContainer.UdefHelper[key]));

                    FieldRight udefFieldRight = dataContainer.UdefHelper.GetFieldRight(key);
                    if (udefFieldRight != null)
                    {
                        AddFieldProperty("UserDefinedFields." + key, carrier, GetFieldProperty(udefFieldRight, typeof(string), -1));
                        AddFieldProperty("CustomFields." + key, carrier, GetFieldProperty(udefFieldRight, typeof(string), -1));
                    }
                }
            }

            //Populate ExtraFields
            carrier.ExtraFields = carrier.ExtraFields ?? new StringDictionary();
            carrier.ExtraFields.Clear();
            if (dataContainer.ExtraFields != null)
            {
                foreach (string name in dataContainer.ExtraFields.Names)
                {
                    // Besides the encoded value, GetExtraInfo may supply one more name/value pair,
                    // which is added only when both parts are present.
                    carrier.ExtraFields.Add(name, dataContainer.ExtraFields.Encode(name));

                    (string associatesName, string associatesvalue) = dataContainer.ExtraFields.GetExtraInfo(name);
                    if( associatesName != null && associatesvalue != null)
                    {
                        carrier.ExtraFields.Add(associatesName, associatesvalue);
                    }

                    FieldRight efFieldRight = dataContainer.ExtraFields.GetFieldRight(name);
                    if (efFieldRight != null)
                    {
                        AddFieldProperty("CustomFields." + name, carrier, GetFieldProperty(efFieldRight, typeof(string), -1));
                    }
                }
            }

            carrier.CustomFields = carrier.CustomFields ?? new StringDictionary();
            carrier.CustomFields.Clear();
            if (dataContainer.CustomFields != null)
            {
                foreach (string key in dataContainer.CustomFields.Names)
                {
                    // Keys containing ":DisplayText" are skipped because display texts are added
                    // next to their base key. Every other key is added with its value and, unless
                    // it contains ":Display", again as key:org. Key "x" gives "x", "x:org" and,
                    // when found, "x:DisplayText".
                    if (!key.Contains(":DisplayText"))
                    {
                        string value = dataContainer.CustomFields.Encode(key);
                        carrier.CustomFields.Add(key, value);

                        if (!key.Contains(":Display"))
                        {
                            carrier.CustomFields.Add($"{key}:org", value);
                        }

                        string displayTextKey = $"{key}:DisplayText";
                        // ExtraFields is searched before UserDefinedFields, which is why both
                        // dictionaries were filled first.
                        carrier.ExtraFields.TryGetValue(displayTextKey, out string displayTextValue);
                        if (displayTextValue == null)
                        {
                            carrier.UserDefinedFields.TryGetValue(displayTextKey, out displayTextValue);
                        }

                        if (displayTextValue != null)
                        {
                            carrier.CustomFields.Add(displayTextKey, displayTextValue);
                        }

                        //Properties are for entity related userdefined fields - 2 new properties are set below:
                        //((PersonCarrier)carrier).CustomFields.IsoLanguage.bug5006658.bug5066063    :org
                        //((PersonCarrier)carrier).CustomFields.IsoLanguage.bug5006658.bug5066063.org    :Display
                        (string propertyName, string propertyValue) = dataContainer.CustomFields.GetExtraInfo(key);
                        if (propertyName != null && propertyValue!=null)
                        {
                            carrier.CustomFields.Add(propertyName, propertyValue);
                        }
                    }
                }
            }


            /* common things for all entities: end */

            PopulateVisibleForOnCarrier(carrier, dataContainer.VisibleForHelper);

            PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }

        /// <summary>
        /// Writes the carrier into the container, starting with pre-population, which normalizes
        /// the carrier. Plain columns are written when HandleFieldRights grants Write. Reference
        /// ids are written only when the carrier's reference is not null, so a null reference keeps
        /// the stored id. Private, Type, alarm, lag, lead, milestone and video fields are always
        /// written. Custom field dictionaries write only keys that also exist in the container.
        /// Post-population runs last and may replace Status.
        /// </summary>
        public void PopulateDataContainerFromCarrier(AppointmentEntityDataContainer dataContainer, AppointmentEntity carrier)
        {
            /* AppointmentRow properties: begin */
            PrePopulateDataContainerFromCarrier(dataContainer, carrier);

            // All the checks on the write side pass "Appointment" as the name and false as the
            // final argument.
            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Registered, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Registered = carrier.CreatedDate;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.DoBy, typeof(DateTime), EFieldRight.Write, false))
            {
                // StartDate is written to DoBy, matching the read side.
                dataContainer.MainRow.DoBy = carrier.StartDate;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.EndDate, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.EndDate = carrier.EndDate;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.MotherId, typeof(int), EFieldRight.Write, false))
            {
                dataContainer.MainRow.MotherId = carrier.MotherId;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Updated, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Updated = carrier.UpdatedDate;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.ColorIndex, typeof(short), EFieldRight.Write, false))
            {
                dataContainer.MainRow.ColorIndex = carrier.ColorIndex;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.Location, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Location = carrier.Location;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.RejectCounter, typeof(short), EFieldRight.Write, false))
            {
                dataContainer.MainRow.RejectCounter = carrier.RejectCounter;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.RejectReason, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.RejectReason = carrier.RejectReason;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.ActiveDate, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.ActiveDate = carrier.ActiveDate;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.SuggestedAppointmentId, typeof(int), EFieldRight.Write, false))
            {
                dataContainer.MainRow.SuggestedAppointmentId = carrier.SuggestedAppointmentId;
            }

            if (HandleFieldRights("Appointment", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AppointmentTableInfo.CautionWarning, typeof(AppointmentCautionWarning), EFieldRight.Write, false))
            {
                dataContainer.MainRow.CautionWarning = carrier.CautionWarning;
            }

            // A null Associate keeps the owner. On new bookings,
            // PrePopulateDataContainerFromCarrier has already filled it with the current user.
            if (carrier.Associate != null)
            {
                dataContainer.SetAssociateId(carrier.Associate.AssociateId);
            }

            if (carrier.Contact != null)
            {
                dataContainer.SetContactId(carrier.Contact.ContactId);
            }

            if (carrier.CreatedBy != null)
            {
                dataContainer.SetCreatedById(carrier.CreatedBy.AssociateId);
            }

            if (carrier.UpdatedBy != null)
            {
                dataContainer.SetUpdatedById(carrier.UpdatedBy.AssociateId);
            }

            // Description is copied as is, including null, whenever the text row exists.
            if (dataContainer.Description != null)
            {
                dataContainer.Description.Text = carrier.Description;
            }

            if (carrier.InvitedPerson != null)
            {
                dataContainer.SetInvitedPersonId(carrier.InvitedPerson.PersonId);
            }

            if (carrier.Person != null)
            {
                dataContainer.SetPersonId(carrier.Person.PersonId);
            }

            if (carrier.Priority != null)
            {
                dataContainer.SetPriorityIdx(carrier.Priority.Id);
            }

            // Private and Type are written without a field-right check.
            dataContainer.MainRow.Private = ConvertAppointmentPrivateToShort(carrier.Private);

            if (carrier.Project != null)
            {
                dataContainer.SetProjectId(carrier.Project.ProjectId);
            }

            dataContainer.MainRow.Type = ConvertAppointmentTypeToShort(carrier.Type);

            // The three status setters each rebuild Status from the same three carrier values.
            SetCompletedOnDataContainer(dataContainer, carrier);
            SetActiveLinksOnDataContainer(dataContainer, carrier);
            // Links are set after ActiveLinks. New URL links are saved to the database at this
            // point.
            SetLinksOnDataContainer(dataContainer, carrier);

            // Alarm and time values are written without a field-right check, converted to shorts.
            dataContainer.MainRow.Alarm = ConvertTimeSpanToShort(carrier.AlarmLeadTime);
            dataContainer.MainRow.HasAlarm = ConvertBoolToShort(carrier.HasAlarm);

            SetIsFreeOnDataContainer(dataContainer, carrier);
            SetIsAlldayEventOnDataContainer(dataContainer, carrier);

            dataContainer.MainRow.LagTime = ConvertTimeSpanToShort(carrier.LagTime);
            dataContainer.MainRow.Leadtime = ConvertTimeSpanToShort(carrier.LeadTime);

            // Recurrence is set before participants. PreferredTZLocation is written here and again
            // by SetPreferredTZLocationOnDataContainer.
            SetRecurrenceOnDataContainer(dataContainer, carrier);
            SetParticipantsOnDataContainer(dataContainer, carrier);

            SetAssignmentStatusOnDataContainer(dataContainer, carrier);
            SetInvitationStatusOnDataContainer(dataContainer, carrier);
            SetBookingTypeOnDataContainer(dataContainer, carrier);
            SetHasConflictOnDataContainer(dataContainer, carrier);

            if (carrier.AssignedBy != null)
            {
                dataContainer.SetAssignedById(carrier.AssignedBy.AssociateId);
            }

            if (carrier.MotherAssociate != null)
            {
                dataContainer.SetMotherAssociateId(carrier.MotherAssociate.AssociateId);
            }

            SetTaskOnDataContainer(dataContainer, carrier);
            SetPreferredTZLocationOnDataContainer(dataContainer, carrier);

            if (carrier.Sale != null)
            {
                dataContainer.SetSaleId(carrier.Sale.SaleId);
            }

            dataContainer.MainRow.IsMilestone = ConvertBoolToShort(carrier.IsMileStone);
            dataContainer.MainRow.JoinVideomeetUrl = ConvertStringToString(carrier.JoinVideomeetUrl);
            dataContainer.MainRow.CentralserviceVideomeetId = ConvertStringToString(carrier.CentralserviceVideomeetId);

            /* AppointmentRow properties: end */

            /* common things for all entities: begin */
            //Populate UserDefinedFields
            if (dataContainer.UdefHelper != null)
            {
                carrier.UserDefinedFields = carrier.UserDefinedFields ?? new StringDictionary();

                // Intersect keeps only keys the container knows. Unknown keys in the carrier are
                // ignored, and container fields missing from the carrier keep their values.
                foreach (string key in carrier.UserDefinedFields.Keys.Intersect(dataContainer.UdefHelper.ProgIds))
                {
                    dataContainer.UdefHelper[key] = carrier.UserDefinedFields[key];
                }
            }

            //Populate extraFields
            if (dataContainer.ExtraFields != null)
            {
                carrier.ExtraFields = carrier.ExtraFields ?? new StringDictionary();

                foreach (string key in carrier.ExtraFields.Keys.Intersect(dataContainer.ExtraFields.Names))
                {
                    dataContainer.ExtraFields.Parse(key, carrier.ExtraFields[key]);
                }
            }

            if (dataContainer.CustomFields != null)
            {
                carrier.CustomFields = carrier.CustomFields ?? new StringDictionary();

                foreach (string key in carrier.CustomFields.Keys.Intersect(dataContainer.CustomFields.Names))
                {
                    dataContainer.CustomFields.Parse(carrier.CustomFields, key);
                }
            }
            /* common things for all entities: end */

            PopulateVisibleForOnDataContainer(dataContainer.VisibleForHelper, carrier);

            PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        /// <summary>
        /// Operation that PerformOnMatrix runs between loading and saving the matrix.
        /// </summary>
        private delegate void MatrixOperation(AppointmentMatrix matrix);

        /// <summary>
        /// Data container over one AppointmentMatrix. MainRow is the matrix's current booking row,
        /// field rights come from the base DataContainer, and Save and Delete go to the matrix,
        /// which handles the bookings covered by the chosen RecurrenceUpdateMode together. Bookings
        /// linked to a document cannot be wrapped.
        /// </summary>
        public class AppointmentEntityDataContainer : DataContainer<AppointmentRow>
        {
            private AppointmentMatrix _appointmentMatrix;

            /// <summary>
            /// Uses AllBookingsForMother for a newly created appointment.
            /// </summary>
            public AppointmentEntityDataContainer(ZenreTix.CRM.Entities.Appointment appointment) : this(appointment, RecurrenceUpdateMode.AllBookingsForMother) { }

            /// <summary>
            /// This methods sets the defaults and all the related data sets (such as
            /// Person, Company, Associate etc).
            /// </summary>
            /// <param name="strategy">Defaulters to use</param>
            public override void SetDefaults(DefaulterStrategy strategy)
            {
                // Defaults go to the main booking row, which can differ from MainRow when the
                // current booking is a child.
                this._appointmentMatrix.MainBookingRow.SetDefaults(strategy);
            }

            public AppointmentEntityDataContainer(ZenreTix.CRM.Entities.Appointment appointment, RecurrenceUpdateMode recurrenceUpdateMode)
                : this(new AppointmentMatrix(appointment, recurrenceUpdateMode))
            {

            }

            public AppointmentEntityDataContainer(AppointmentMatrix appointmentMatrix)
                : base(appointmentMatrix.CurrentAppointmentRow)
            {
                //We do not allow documents (and related) to be updated through the appointment structure
                if (appointmentMatrix.CurrentAppointmentRow.DocumentId == 0)
                {
                    // The matrix is stored only for bookings with DocumentId 0. Otherwise the
                    // constructor throws and no container exists.
                    this._appointmentMatrix = appointmentMatrix;
                }
                else
                {
                    throw new SoIllegalOperationException("This appointment is a document, use the IDocumentAgent instead!");
                }
            }

            /// <summary>
            /// true maps to full defaulting and false to none.
            /// </summary>
            public static AppointmentEntityDataContainer GetNewDataContainer(bool setDefaults)
            {
                return GetNewDataContainer(setDefaults ? DefaulterStrategy.Full : DefaulterStrategy.NoDefaulting);
            }

            /// <summary>
            /// Creates a new unsaved appointment, defaults it with the strategy and wraps it in
            /// AllBookingsForMother mode.
            /// </summary>
            public static AppointmentEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy)
            {
                ZenreTix.CRM.Entities.Appointment appointment = ZenreTix.CRM.Entities.Appointment.CreateNew();
                appointment.SetDefaults(strategy);
                return new AppointmentEntityDataContainer(appointment);
            }

            public static AppointmentEntityDataContainer GetDataContainerFromId(int appointmentId)
            {
                return GetDataContainerFromId(appointmentId, RecurrenceUpdateMode.AllBookingsForMother);
            }

            /// <summary>
            /// Loads the matrix for the id in the given mode. The single-argument overload uses
            /// AllBookingsForMother.
            /// </summary>
            public static AppointmentEntityDataContainer GetDataContainerFromId(int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode)
            {
                return new AppointmentEntityDataContainer(new AppointmentMatrix(appointmentId, recurrenceUpdateMode));
            }

            public AppointmentMatrix AppointmentMatrix
            {
                get { return _appointmentMatrix; }
            }

            public override void Save()
            {
                this._appointmentMatrix.Save();
            }

            /// <summary>
            /// When saving accepted invitations, someone may want to send the bookings to the
            /// e-mail clients (iPhone).  This method is just like the plain old AcceptSave, but
            /// sets a flag that suggests that e-mails should be sent when saved.  Note
            /// that the e-mails will be generated and sent by the service, not by the client.
            /// </summary>
            /// <param name="sendEmailToParticipants">This flag determines wether an e-mail
            /// is to be generated and sent to the participants.</param>
            public void AcceptWithSmtpEmailConfirmation(bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
            {
                // Mail settings are handed to the matrix before the accept, so they are already
                // set when the caller saves.
                SetSendMailToParticipants(sendEmailToParticipants, smtpEMailConnectionInfo, imapEMailConnectionInfo);
                this._appointmentMatrix.AcceptWithEmailConfirmation();
            }

            /// <summary>
            /// When saving rejected invitations, someone may want to send the bookings to the
            /// e-mail clients (iPhone).  This method is just like the plain old RejectSave, but
            /// sets a flag that suggests that e-mails should be sent when saved.  Note
            /// that the e-mails will be generated and sent by the service, not by the client.
            /// </summary>
            /// <param name="sendEmailToParticipants">This flag determines wether an e-mail
            /// is to be generated and sent to the participants.</param>
            public void RejectWithSmtpEmailConfirmation(bool sendEmailToParticipants, string reason, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
            {
                SetSendMailToParticipants(sendEmailToParticipants, smtpEMailConnectionInfo, imapEMailConnectionInfo);
                this._appointmentMatrix.RejectWithEmailConfirmation(reason);
            }

            /// <summary>
            /// Mail settings are set again on every call, just before saving.
            /// </summary>
            public void Save(bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
            {
                SetSendMailToParticipants(sendEmailToParticipants, smtpEMailConnectionInfo, imapEMailConnectionInfo);
                this._appointmentMatrix.Save();
            }

            /// <summary>
            /// Resolves the incoming and outgoing server settings and hands them to the matrix.
            /// Explicit connection info wins. When either one is null, the current e-mail account
            /// is loaded as a fallback, its server is written as server:port, and SSL is chosen by
            /// a case-insensitive match on "ssl". With neither source, empty strings and false are
            /// passed.
            /// </summary>
            private void SetSendMailToParticipants(bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
            {
                string incomingEmailServer = string.Empty;
                string incomingEmailUsername = string.Empty;
                string incomingEmailPassword = string.Empty;
                bool incomingEmailAuthtype = false;
                string outgoingEmailServer = string.Empty;
                string outgoingEmailUsername = string.Empty;
                string outgoingEmailPassword = string.Empty;
                bool outgoingEmailAuthtype = false;
                string managedFolder = "";
                
                EmailAccountRow fallbackEmailAccountRow = (imapEMailConnectionInfo == null || smtpEMailConnectionInfo == null)
                    ? EMailAccountImplementation.GetCurrentAccountRow()
                    : null;

                // Patching happens after the fallback decision, so it does not change whether the
                // current account is loaded.
                EMailAccountImplementation.PatchConnectionInfoObjects(imapEMailConnectionInfo, smtpEMailConnectionInfo);


                if (imapEMailConnectionInfo != null)
                {
                    incomingEmailServer = imapEMailConnectionInfo.ServerName;
                    incomingEmailUsername = imapEMailConnectionInfo.UserName;
                    incomingEmailPassword = imapEMailConnectionInfo.Password;
                    incomingEmailAuthtype = imapEMailConnectionInfo.UseSSL;
                }
                else if (fallbackEmailAccountRow != null && fallbackEmailAccountRow.EmailAccountId > 0)
                {
                    var incomingEmailSettings = ServiceAuthImplementation.GetFromId(fallbackEmailAccountRow.IncomingAuth);
                    incomingEmailServer = incomingEmailSettings.Server + ":" + incomingEmailSettings.Port.ToString();
                    incomingEmailUsername = incomingEmailSettings.Username;
                    incomingEmailPassword = incomingEmailSettings.Password;
                    incomingEmailAuthtype = incomingEmailSettings.AuthType.ToLowerInvariant() == "ssl";
                    // managedFolder ends with whichever branch runs last: explicit SMTP info sets
                    // its Folder, and a fallback sets the account's sent folder. IMAP given with
                    // SMTP null gives the sent folder, and any explicit SMTP info gives its
                    // Folder.
                    managedFolder = MailCache.GetSentFolderName(fallbackEmailAccountRow.EmailAccountId, true);
                }

                if (smtpEMailConnectionInfo != null)
                {
                    outgoingEmailServer = smtpEMailConnectionInfo.ServerName;
                    outgoingEmailUsername = smtpEMailConnectionInfo.UserName;
                    outgoingEmailPassword = smtpEMailConnectionInfo.Password;
                    outgoingEmailAuthtype = smtpEMailConnectionInfo.UseSSL;
                    managedFolder = smtpEMailConnectionInfo.Folder;
                }
                else if (fallbackEmailAccountRow != null && fallbackEmailAccountRow.EmailAccountId > 0)
                {
                    var outgoingMailSettings = ServiceAuthImplementation.GetFromId(fallbackEmailAccountRow.OutgoingAuth);
                    outgoingEmailServer = outgoingMailSettings.Server + ":" + outgoingMailSettings.Port.ToString();
                    outgoingEmailUsername = outgoingMailSettings.Username;
                    outgoingEmailPassword = outgoingMailSettings.Password;
                    outgoingEmailAuthtype = outgoingMailSettings.AuthType.ToLowerInvariant() == "ssl";
                    managedFolder = MailCache.GetSentFolderName(fallbackEmailAccountRow.EmailAccountId, true);
                }

                this._appointmentMatrix.SetSendMailToParticipants(sendEmailToParticipants, incomingEmailServer, incomingEmailUsername, incomingEmailPassword, incomingEmailAuthtype, outgoingEmailServer, outgoingEmailUsername, outgoingEmailPassword, outgoingEmailAuthtype, managedFolder);
            }

            /// <summary>
            /// Plain delete without participant mail.
            /// </summary>
            public override void Delete()
            {
                this._appointmentMatrix.Delete();
            }

            /// <summary>
            /// Sets the mail settings first and then calls the matrix's DeleteWithEmail.
            /// </summary>
            public void Delete(bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
            {
                SetSendMailToParticipants(sendEmailToParticipants, smtpEMailConnectionInfo, imapEMailConnectionInfo);
                this._appointmentMatrix.DeleteWithEmail();
            }

            /// <summary>
            /// Always resolves the owner from the associate cache. The field property carries the
            /// rights, but the value is returned either way.
            /// </summary>
            public AssociateRow GetAssociate(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.AssociateId);

                int associateId = this.MainRow.AssociateId;

                return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(associateId));
            }

            /// <summary>
            /// The id setters write only when the field-right check on that column passes.
            /// Otherwise they keep the stored value without any error.
            /// </summary>
            public void SetAssociateId(int associateId)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.AssociateId).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.AssociateId = associateId;
                }
            }

            /// <summary>
            /// Uses the main booking's owner and the rights on its AppointmentId column when a main
            /// booking exists, and otherwise falls back to GetAssociate.
            /// </summary>
            public AssociateRow GetMotherAssociate(out FieldProperty fieldProperty)
            {
                AssociateRow retVal = null;

                if (this.AppointmentMatrix.MainBookingRow != null)
                {
                    fieldProperty = base.GetFieldProperty(this.AppointmentMatrix.MainBookingRow.AppointmentTableInfo.AppointmentId);
                    int associateId = this.AppointmentMatrix.MainBookingRow.AssociateId;
                    retVal = ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(associateId));
                }
                else
                {
                    retVal = this.GetAssociate(out fieldProperty);
                }

                return retVal;
            }

            public void SetMotherAssociateId(int associateId)
            {
                //No implementation at this time, since this is read only for calendar clients
            }

            public AssociateRow GetAssignedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.AssignedBy);
                return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(this.MainRow.AssignedBy));
            }

            public void SetAssignedById(int assignedById)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.AssignedBy).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.AssignedBy = assignedById;
                }
            }

            /// <summary>
            /// Id getters return 0 when the column cannot be read, which callers treat the same as
            /// no reference.
            /// </summary>
            public int GetContactId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.ContactId);

                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return this.MainRow.ContactId;
                }

                return 0;
            }

            public void SetContactId(int contactId)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.ContactId).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.ContactId = contactId;
                }
            }

            public AssociateRow GetCreatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.RegisteredAssociateId);

                int associateId = this.MainRow.RegisteredAssociateId;

                return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(associateId));
            }

            public void SetCreatedById(int createdById)
            {
                //No implementation at this time, since this is read only for calendar clients
            }

            public AssociateRow GetUpdatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.UpdatedAssociateId);

                int associateId = this.MainRow.UpdatedAssociateId;

                return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(associateId));
            }

            public void SetUpdatedById(int updatedById)
            {
                //No implementation at this time, since this is read only for calendar clients
            }

            /// <summary>
            /// Text row holding the booking's description, taken from the matrix.
            /// </summary>
            public TextRow Description
            {
                get { return this._appointmentMatrix.AppointmentText; }
            }

            public int GetInvitedPersonId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.InvitedPersonId);

                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return this.MainRow.InvitedPersonId;
                }
                return 0;
            }

            public void SetInvitedPersonId(int invitedPersonId)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.InvitedPersonId).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.InvitedPersonId = invitedPersonId;
                }
            }

            public int GetPersonId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.PersonId);

                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return this.MainRow.PersonId;
                }
                return 0;
            }

            public void SetPersonId(int personId)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.PersonId).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.PersonId = personId;
                }
            }

            /// <summary>
            /// Reads PriorityIdx from the matrix's current row and returns null when the column is
            /// unreadable or the index is 0 or less.
            /// </summary>
            public PriorityRow GetPriority(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.PriorityIdx);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read) && this._appointmentMatrix.CurrentAppointmentRow.PriorityIdx > 0)
                {
                    return PriorityRow.GetFromIdxPriorityId(this._appointmentMatrix.CurrentAppointmentRow.PriorityIdx);
                }
                return null;
            }

            public void SetPriorityIdx(int priorityIdx)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.PriorityIdx).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.PriorityIdx = priorityIdx;
                }
            }

            public int GetRecurrenceId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.RecurrenceRuleId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return this.MainRow.RecurrenceRuleId;
                }

                return 0;
            }

            public void SetRecurrenceId(int recurrenceId)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.RecurrenceRuleId).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.RecurrenceRuleId = recurrenceId;
                }
            }

            public int GetTaskId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.TaskIdx);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return this.MainRow.TaskIdx;
                }

                return 0;
            }

            public int GetSaleId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.SaleId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return this.MainRow.SaleId;
                }

                return 0;
            }

            public void SetTaskId(int taskId)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.TaskIdx).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.TaskIdx = taskId;
                }
            }

            public int GetProjectId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.ProjectId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return this.MainRow.ProjectId;
                }

                return 0;
            }

            public void SetProjectId(int projectId)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.ProjectId).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.ProjectId = projectId;
                }
            }

            /// <summary>
            /// This method is here for all carrier implementation. The implementation uses the
            /// setter, please use that.
            /// </summary>
            public void SetSaleId(int saleId)
            {
                // Writes SaleId without a field-right check, unlike the other id setters here.
                this.MainRow.SaleId = saleId;
            }

            public int GetDocumentId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.AppointmentTableInfo.DocumentId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                {
                    return this.MainRow.DocumentId;
                }

                return 0;
            }

            public void SetDocumentId(int documentId)
            {
                if (this.Sentries.FieldRight(this.MainRow.AppointmentTableInfo.DocumentId).CanDoAll(EFieldRight.Read))
                {
                    this.MainRow.DocumentId = documentId;
                }
            }

            /// <summary>
            /// These helper properties expose the matrix's own helpers, so changes made through
            /// them belong to the matrix state that Save writes.
            /// </summary>
            public EntityUdefHelper UdefHelper
            {
                get { return _appointmentMatrix.UdefHelper; }
            }

            public EntityExtraFieldsHelper ExtraFields
            {
                get { return _appointmentMatrix.ExtraFields; }
            }

            public EntityCustomFieldsHelper CustomFields
            {
                get
                {
                    return _appointmentMatrix?.CustomFields;
                }
            }

            public EntityVisibleForHelper VisibleForHelper
            {
                get { return _appointmentMatrix.VisibleForHelper; }
            }
        }
    }
}
