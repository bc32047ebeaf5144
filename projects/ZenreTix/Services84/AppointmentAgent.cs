/*
 * Exposes appointment, suggested-appointment, task-list, diary, alarm and lead operations in the
 * ZenreTix.Services84 types by forwarding each call to the InnerAgent supplied by AgentBase. Every
 * method follows the same path. Services84-typed arguments go through the matching converter's
 * FromServices84, while ints, strings, bools, DateTimes and their arrays cross unchanged. The
 * inner method of the same name then runs once, and a typed result comes back through that
 * converter's ToServices84. The class declares no fields, so the InnerAgent reference from the
 * base class is the only state its methods share. No method needs to be called in any particular
 * order, and none checks or filters its input before forwarding it.
 */
namespace ZenreTix.Services84
{
	using System;
    using ZenreTix.CRM.Services;
    using ZenreTix.Services84.Converters;

    /// <summary>
    /// The CRM interface is written out in full as the base type's argument. The unqualified
    /// IAppointmentAgent is looked up inside this namespace declaration, so a ZenreTix.Services84
    /// member of that name is found before anything brought in by the using directives. Adding an
    /// interface member means adding a method here that converts in both directions like its
    /// neighbours.
    /// </summary>
    public class AppointmentAgent : AgentBase<ZenreTix.CRM.Services.IAppointmentAgent>, IAppointmentAgent
    {

            /// <summary>
            /// No argument crosses the boundary, so only the outward conversion runs, turning the
            /// inner agent's default entity into the Services84 AppointmentEntity.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity CreateDefaultAppointmentEntity()
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.CreateDefaultAppointmentEntity());
            }

            /// <summary>
            /// Round trip: FromServices84 runs first, then the inner save, then ToServices84 on
            /// whatever entity the inner agent returns. There is no try/catch, so if the inward
            /// conversion throws, the inner agent is never called and the exception reaches the
            /// caller.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity SaveAppointmentEntity(ZenreTix.Services84.AppointmentEntity appointmentEntity)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.SaveAppointmentEntity(AppointmentEntityConverter.FromServices84(appointmentEntity)));
            }

            /// <summary>
            /// Only an int id is forwarded, so no converter takes part. Zero, unknown ids and any
            /// exception from the inner agent go straight through to the caller.
            /// </summary>
            public void DeleteAppointmentEntity(int appointmentEntityId)
            {
                this.InnerAgent.DeleteAppointmentEntity(appointmentEntityId);
            }

            /// <summary>
            /// Same shape as CreateDefaultAppointmentEntity, but the result goes through
            /// SuggestedAppointmentEntityConverter instead.
            /// </summary>
            public ZenreTix.Services84.SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
            {
                return SuggestedAppointmentEntityConverter.ToServices84(this.InnerAgent.CreateDefaultSuggestedAppointmentEntity());
            }

            /// <summary>
            /// Converts in, saves, and converts out, with SuggestedAppointmentEntityConverter used
            /// for both directions.
            /// </summary>
            public ZenreTix.Services84.SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(ZenreTix.Services84.SuggestedAppointmentEntity suggestedAppointmentEntity)
            {
                return SuggestedAppointmentEntityConverter.ToServices84(this.InnerAgent.SaveSuggestedAppointmentEntity(SuggestedAppointmentEntityConverter.FromServices84(suggestedAppointmentEntity)));
            }

            /// <summary>
            /// Task-list counterpart of the default-entity factories, converted outward with
            /// TaskListItemConverter.
            /// </summary>
            public ZenreTix.Services84.TaskListItem CreateDefaultTaskListItem()
            {
                return TaskListItemConverter.ToServices84(this.InnerAgent.CreateDefaultTaskListItem());
            }

            /// <summary>
            /// Converts the item in with TaskListItemConverter, saves it on the inner agent, and
            /// converts the returned item back with the same converter.
            /// </summary>
            public ZenreTix.Services84.TaskListItem SaveTaskListItem(ZenreTix.Services84.TaskListItem taskListItem)
            {
                return TaskListItemConverter.ToServices84(this.InnerAgent.SaveTaskListItem(TaskListItemConverter.FromServices84(taskListItem)));
            }

            /// <summary>
            /// Uses the single-object overload of AppointmentConverter.ToServices84. The list
            /// methods further down reach the array overload, which the compiler picks from the
            /// inner method's return type.
            /// </summary>
            public ZenreTix.Services84.Appointment GetAppointment(int appointmentId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetAppointment(appointmentId));
            }

            /// <summary>
            /// Only the id goes in. The caller learns the new status from the converted return
            /// value, not from a separate read.
            /// </summary>
            public ZenreTix.Services84.AppointmentStatus ToggleAppointmentStatus(int appointmentId)
            {
                return AppointmentStatusConverter.ToServices84(this.InnerAgent.ToggleAppointmentStatus(appointmentId));
            }

            /// <summary>
            /// Forwards one identifier string unchanged and converts the one returned status with
            /// ActivityStatusConverter.
            /// </summary>
            public ZenreTix.Services84.ActivityStatus ToggleActivity(string activityIdentifier)
            {
                return ActivityStatusConverter.ToServices84(this.InnerAgent.ToggleActivity(activityIdentifier));
            }

            /// <summary>
            /// Takes an array of identifiers but returns a single ActivityStatus for the whole
            /// call, not one status per identifier. The array is forwarded as the same reference
            /// with no null or empty check here.
            /// </summary>
            public ZenreTix.Services84.ActivityStatus ToggleActivities(string[] activityIdentifier)
            {
                return ActivityStatusConverter.ToServices84(this.InnerAgent.ToggleActivities(activityIdentifier));
            }

            /// <summary>
            /// The status is converted inward with ActivityStatusConverter.FromServices84, while
            /// the identifier array goes across untouched. Nothing is returned, so a caller that
            /// needs the outcome has to read the activities again.
            /// </summary>
            public void SetActivityStatus(string[] activityIdentifier, ZenreTix.Services84.ActivityStatus activityStatus)
            {
                this.InnerAgent.SetActivityStatus(activityIdentifier, ActivityStatusConverter.FromServices84(activityStatus));
            }

            /// <summary>
            /// Input and output are both plain string arrays, so no converter runs and the returned
            /// array is exactly what the inner agent produced.
            /// </summary>
            public string[] ToggleAndSetActivities(string[] activityIdentifiers)
            {
                return this.InnerAgent.ToggleAndSetActivities(activityIdentifiers);
            }

            /// <summary>
            /// startTime and endTime are forwarded as given, with no Kind, time-zone or ordering
            /// adjustment in this class. The array result is mapped by
            /// AppointmentSyncDataConverter's array overload.
            /// </summary>
            public ZenreTix.Services84.AppointmentSyncData[] GetMySyncAppointments(System.DateTime startTime, System.DateTime endTime)
            {
                return AppointmentSyncDataConverter.ToServices84(this.InnerAgent.GetMySyncAppointments(startTime, endTime));
            }

            /// <summary>
            /// Fetches one entity by id and converts it outward. An id the inner agent cannot
            /// resolve is handled, or thrown, by the inner agent and the converter.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity GetAppointmentEntity(int appointmentEntityId)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.GetAppointmentEntity(appointmentEntityId));
            }

            /// <summary>
            /// The TaskType goes inward through TaskTypeConverter, and the resulting entity comes
            /// outward through AppointmentEntityConverter. These are two separate converters for
            /// the two directions of one call.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity CreateDefaultAppointmentEntityByType(ZenreTix.Services84.TaskType type)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.CreateDefaultAppointmentEntityByType(TaskTypeConverter.FromServices84(type)));
            }

            /// <summary>
            /// Only updateMode needs converting, through RecurrenceUpdateModeConverter. No value is
            /// returned, so the accepted state has to be read back, for example with
            /// GetAppointment.
            /// </summary>
            public void Accept(int appointmentId, ZenreTix.Services84.RecurrenceUpdateMode updateMode)
            {
                this.InnerAgent.Accept(appointmentId, RecurrenceUpdateModeConverter.FromServices84(updateMode));
            }

            /// <summary>
            /// Same as Accept, with rejectReason forwarded as a raw string; an empty or null reason
            /// is passed on as is.
            /// </summary>
            public void Reject(int appointmentId, string rejectReason, ZenreTix.Services84.RecurrenceUpdateMode updateMode)
            {
                this.InnerAgent.Reject(appointmentId, rejectReason, RecurrenceUpdateModeConverter.FromServices84(updateMode));
            }

            /// <summary>
            /// C# evaluates arguments left to right. The entity, updateMode, the SMTP info and then
            /// the IMAP info are each converted before the inner Save runs, and only after it
            /// returns is ToServices84 applied. A throw in any of those conversions stops the call
            /// before anything is saved. sendEmailToParticipants is forwarded unchanged, so both
            /// connection infos are converted even when it is false.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity Save(ZenreTix.Services84.AppointmentEntity appointmentEntity, ZenreTix.Services84.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, ZenreTix.Services84.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.Services84.EMailConnectionInfo imapEMailConnectionInfo)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.Save(AppointmentEntityConverter.FromServices84(appointmentEntity), RecurrenceUpdateModeConverter.FromServices84(updateMode), sendEmailToParticipants, EMailConnectionInfoConverter.FromServices84(smtpEMailConnectionInfo), EMailConnectionInfoConverter.FromServices84(imapEMailConnectionInfo)));
            }

            /// <summary>
            /// Same conversion sequence as Save, minus the entity: updateMode, then the SMTP info,
            /// then the IMAP info, all converted before the inner Delete is called.
            /// </summary>
            public void Delete(int appointmentId, ZenreTix.Services84.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, ZenreTix.Services84.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.Services84.EMailConnectionInfo imapEMailConnectionInfo)
            {
                this.InnerAgent.Delete(appointmentId, RecurrenceUpdateModeConverter.FromServices84(updateMode), sendEmailToParticipants, EMailConnectionInfoConverter.FromServices84(smtpEMailConnectionInfo), EMailConnectionInfoConverter.FromServices84(imapEMailConnectionInfo));
            }

            /// <summary>
            /// The entity is converted inward only so the inner agent can compute recurrence data.
            /// The RecurrenceInfo that comes back is converted outward, and the entity itself is
            /// not returned.
            /// </summary>
            public ZenreTix.Services84.RecurrenceInfo CalculateDays(ZenreTix.Services84.AppointmentEntity appointmentEntity)
            {
                return RecurrenceInfoConverter.ToServices84(this.InnerAgent.CalculateDays(AppointmentEntityConverter.FromServices84(appointmentEntity)));
            }

            /// <summary>
            /// The dates array crosses unconverted, while the entity and the RecurrenceDate[]
            /// result each go through their own converter.
            /// </summary>
            public ZenreTix.Services84.RecurrenceDate[] ValidateDays(ZenreTix.Services84.AppointmentEntity appointmentEntity, System.DateTime[] dates)
            {
                return RecurrenceDateConverter.ToServices84(this.InnerAgent.ValidateDays(AppointmentEntityConverter.FromServices84(appointmentEntity), dates));
            }

            /// <summary>
            /// Parameterless recurrence factory whose result is converted outward by
            /// RecurrenceInfoConverter.
            /// </summary>
            public ZenreTix.Services84.RecurrenceInfo CreateDefaultRecurrence()
            {
                return RecurrenceInfoConverter.ToServices84(this.InnerAgent.CreateDefaultRecurrence());
            }

            /// <summary>
            /// Converts three kinds of value: the participant via ParticipantInfoConverter, the
            /// mode via RecurrenceUpdateModeConverter, and the returned entity via
            /// AppointmentEntityConverter.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity AssignTo(int appointmentId, ZenreTix.Services84.ParticipantInfo participant, ZenreTix.Services84.RecurrenceUpdateMode updateMode)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.AssignTo(appointmentId, ParticipantInfoConverter.FromServices84(participant), RecurrenceUpdateModeConverter.FromServices84(updateMode)));
            }

            /// <summary>
            /// Converts only the update mode; nothing comes back to convert.
            /// </summary>
            public void SetSeen(int appointmentId, ZenreTix.Services84.RecurrenceUpdateMode updateMode)
            {
                this.InnerAgent.SetSeen(appointmentId, RecurrenceUpdateModeConverter.FromServices84(updateMode));
            }

            /// <summary>
            /// newStartTime is passed raw, with no adjustment here. The caller gets the moved
            /// appointment as a converted entity rather than having to fetch it again.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity Move(int appointmentId, System.DateTime newStartTime, ZenreTix.Services84.RecurrenceUpdateMode updateMode)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.Move(appointmentId, newStartTime, RecurrenceUpdateModeConverter.FromServices84(updateMode)));
            }

            /// <summary>
            /// Same argument conversion as Accept, but this call returns the resulting entity,
            /// converted outward.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity AcceptRejected(int appointmentId, ZenreTix.Services84.RecurrenceUpdateMode updateMode)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.AcceptRejected(appointmentId, RecurrenceUpdateModeConverter.FromServices84(updateMode)));
            }

            /// <summary>
            /// Differs from CreateDefaultRecurrence only by forwarding startDate unchanged to the
            /// inner factory.
            /// </summary>
            public ZenreTix.Services84.RecurrenceInfo CreateDefaultRecurrenceByDate(System.DateTime startDate)
            {
                return RecurrenceInfoConverter.ToServices84(this.InnerAgent.CreateDefaultRecurrenceByDate(startDate));
            }

            /// <summary>
            /// The ids array and the int result both cross unchanged. The count means whatever the
            /// inner agent returns, and this class does not check it.
            /// </summary>
            public int CleanUpBookingDeleted(int[] appointmentIds)
            {
                return this.InnerAgent.CleanUpBookingDeleted(appointmentIds);
            }

            /// <summary>
            /// Takes no input and returns the inner agent's integer as is.
            /// </summary>
            public int CleanUpRecurringBookingDeleted()
            {
                return this.InnerAgent.CleanUpRecurringBookingDeleted();
            }

            /// <summary>
            /// The TaskType is converted inward and associateId is forwarded untouched. The two
            /// values end up as different arguments of one inner call.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Services84.TaskType type, int associateId)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.CreateDefaultAppointmentEntityByTypeAndAssociate(TaskTypeConverter.FromServices84(type), associateId));
            }

            /// <summary>
            /// The bool array is returned as produced by the inner agent. This class does not
            /// compare its length with associateIds.
            /// </summary>
            public bool[] GetCanInsertForAssociates(int[] associateIds)
            {
                return this.InnerAgent.GetCanInsertForAssociates(associateIds);
            }

            /// <summary>
            /// Pure pass-through: an int goes in and a bool comes back, with no conversion.
            /// </summary>
            public bool GetAppointmentHaveParticipantsWithEmail(int appointmentId)
            {
                return this.InnerAgent.GetAppointmentHaveParticipantsWithEmail(appointmentId);
            }

            /// <summary>
            /// suggestedAppointmentId, saleId and ownerId are all ints forwarded by position, so
            /// swapping two of them would still compile. Keep the argument order identical to the
            /// inner signature.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.CreateDefaultAppointmentEntityFromSaleSuggestion(suggestedAppointmentId, saleId, createNow, ownerId));
            }

            /// <summary>
            /// The three primitives are forwarded in order, and the single suggestion returned is
            /// converted with SuggestedAppointmentConverter.
            /// </summary>
            public ZenreTix.Services84.SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck)
            {
                return SuggestedAppointmentConverter.ToServices84(this.InnerAgent.GetNextSuggestedAppointmentBySale(saleId, currentAppointmentId, skipCompleteCheck));
            }

            /// <summary>
            /// Forwards only saleId and converts the entity that comes back.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.CreateDefaultReOpenAppointment(saleId));
            }

            /// <summary>
            /// Project twin of the sale-suggestion factory, with the same risk: three int
            /// parameters that the compiler cannot tell apart if reordered.
            /// </summary>
            public ZenreTix.Services84.AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
            {
                return AppointmentEntityConverter.ToServices84(this.InnerAgent.CreateDefaultAppointmentEntityFromProjectSuggestion(suggestedAppointmentId, projectId, createNow, ownerId));
            }

            /// <summary>
            /// Returns the inner bool unchanged. Note the parameter order: projectId comes first,
            /// then suggestedAppointmentId.
            /// </summary>
            public bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId)
            {
                return this.InnerAgent.CanAssignToProjectMember(projectId, suggestedAppointmentId);
            }

            /// <summary>
            /// The id array is forwarded as is, and the result goes through the array overload of
            /// AppointmentConverter.ToServices84.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetAppointmentList(int[] appointmentIds)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetAppointmentList(appointmentIds));
            }

            /// <summary>
            /// count, startTime and endTime are forwarded without range checks. A zero or negative
            /// count, or an end before the start, reaches the inner agent unchanged.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetMyAppointments(System.DateTime startTime, System.DateTime endTime, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetMyAppointments(startTime, endTime, count));
            }

            /// <summary>
            /// Same pattern as GetMyAppointments, with personId and includeProjectAppointments
            /// placed before the time window.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPersonAppointments(personId, includeProjectAppointments, startTime, endTime, count));
            }

            /// <summary>
            /// Diary query with the same argument shape as GetMyAppointments, kept as a separate
            /// inner call.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetMyDiary(System.DateTime startTime, System.DateTime endTime, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetMyDiary(startTime, endTime, count));
            }

            /// <summary>
            /// Only a count is forwarded, with no time window for this query.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetMyTasks(int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetMyTasks(count));
            }

            /// <summary>
            /// Person diary: personId leads, followed by the same window and count forwarded
            /// unchanged.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetPersonDiary(int personId, System.DateTime startTime, System.DateTime endTime, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPersonDiary(personId, startTime, endTime, count));
            }

            /// <summary>
            /// Person task list, bounded only by the forwarded count.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetPersonTasks(int personId, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPersonTasks(personId, count));
            }

            /// <summary>
            /// Only the trailing AppointmentType is converted, through AppointmentTypeConverter.
            /// Every other argument keeps its position and value.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services84.AppointmentType appointmentType)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPersonAppointmentsByType(personId, includeProjectAppointments, startTime, endTime, count, AppointmentTypeConverter.FromServices84(appointmentType)));
            }

            /// <summary>
            /// Project-scoped query forwarding the id, window and count by position.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectAppointments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectAppointments(projectId, startTime, endTime, count));
            }

            /// <summary>
            /// The project variant of the ByType pattern; AppointmentType is the only converted
            /// argument.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectAppointmentsByType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services84.AppointmentType appointmentType)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectAppointmentsByType(projectId, startTime, endTime, count, AppointmentTypeConverter.FromServices84(appointmentType)));
            }

            /// <summary>
            /// Contact-scoped query with the same argument order as the project variant.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetContactAppointments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetContactAppointments(contactId, startTime, endTime, count));
            }

            /// <summary>
            /// Contact ByType variant, with the type converted inward.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetContactAppointmentsByType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services84.AppointmentType appointmentType)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetContactAppointmentsByType(contactId, startTime, endTime, count, AppointmentTypeConverter.FromServices84(appointmentType)));
            }

            /// <summary>
            /// Project-member query keyed by personId, with no includeProjectAppointments flag.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectMemberAppointments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectMemberAppointments(personId, startTime, endTime, count));
            }

            /// <summary>
            /// Project-member ByType variant.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectMemberAppointmentsByType(int personId, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services84.AppointmentType appointmentType)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectMemberAppointmentsByType(personId, startTime, endTime, count, AppointmentTypeConverter.FromServices84(appointmentType)));
            }

            /// <summary>
            /// The ByTask, ByTasks and ByTaskHeading methods below share this shape. They differ
            /// only in the last argument, a single task id, an int[] of task ids, or a heading id,
            /// and that argument is always forwarded raw.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPersonAppointmentsByTask(personId, includeProjectAppointments, startTime, endTime, count, taskId));
            }

            /// <summary>
            /// taskIds is forwarded as the same array reference, with no null or empty check here.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPersonAppointmentsByTasks(personId, includeProjectAppointments, startTime, endTime, count, taskIds));
            }

            /// <summary>
            /// taskHeadingId is an int like taskId, so calling the wrong one of these methods still
            /// compiles.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPersonAppointmentsByTaskHeading(personId, includeProjectAppointments, startTime, endTime, count, taskHeadingId));
            }

            /// <summary>
            /// Project variant of the ByTask pattern, with no include flag.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectAppointmentsByTask(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectAppointmentsByTask(projectId, startTime, endTime, count, taskId));
            }

            /// <summary>
            /// Project ByTasks variant, with the array forwarded unchanged.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectAppointmentsByTasks(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectAppointmentsByTasks(projectId, startTime, endTime, count, taskIds));
            }

            /// <summary>
            /// Project ByTaskHeading variant.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectAppointmentsByTaskHeading(projectId, startTime, endTime, count, taskHeadingId));
            }

            /// <summary>
            /// Project-member ByTask variant keyed by personId.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectMemberAppointmentsByTask(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectMemberAppointmentsByTask(personId, startTime, endTime, count, taskId));
            }

            /// <summary>
            /// Project-member ByTasks variant.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectMemberAppointmentsByTasks(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectMemberAppointmentsByTasks(personId, startTime, endTime, count, taskIds));
            }

            /// <summary>
            /// Project-member ByTaskHeading variant.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetProjectMemberAppointmentsByTaskHeading(personId, startTime, endTime, count, taskHeadingId));
            }

            /// <summary>
            /// Contact ByTask variant.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetContactAppointmentsByTask(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetContactAppointmentsByTask(contactId, startTime, endTime, count, taskId));
            }

            /// <summary>
            /// Contact ByTasks variant.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetContactAppointmentsByTasks(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetContactAppointmentsByTasks(contactId, startTime, endTime, count, taskIds));
            }

            /// <summary>
            /// Contact ByTaskHeading variant.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetContactAppointmentsByTaskHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetContactAppointmentsByTaskHeading(contactId, startTime, endTime, count, taskHeadingId));
            }

            /// <summary>
            /// Single published appointment, converted through the single-object overload.
            /// </summary>
            public ZenreTix.Services84.Appointment GetPublishedAppointment(int appointmentId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPublishedAppointment(appointmentId));
            }

            /// <summary>
            /// Array-in, array-out published lookup, with no conversion of the ids.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetPublishedAppointments(int[] appointmentIds)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPublishedAppointments(appointmentIds));
            }

            /// <summary>
            /// Takes no arguments; the inner call decides whose appointments are returned.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetMyPublishedAppointments()
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetMyPublishedAppointments());
            }

            /// <summary>
            /// Published appointments for one project id.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetPublishedProjectAppointments(int projectId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetPublishedProjectAppointments(projectId));
            }

            /// <summary>
            /// No window or count here: only the heading id is forwarded.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetAppointmentsByTaskHeading(taskHeadingId));
            }

            /// <summary>
            /// Associate-scoped diary with the same window-and-count shape as the person diary.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetAssociateDiary(int associateId, System.DateTime startTime, System.DateTime endTime, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetAssociateDiary(associateId, startTime, endTime, count));
            }

            /// <summary>
            /// groupType is a raw int that is not passed through any converter. Callers must use
            /// the inner service's numbering for it.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetDiaryByGroup(int groupId, int groupType, System.DateTime startTime, System.DateTime endTime, int count)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetDiaryByGroup(groupId, groupType, startTime, endTime, count));
            }

            /// <summary>
            /// status and type are plain ints here, unlike the converted AppointmentType and
            /// AppointmentStatus elsewhere. Their values go to the inner agent exactly as supplied.
            /// </summary>
            public ZenreTix.Services84.Appointment UpdateAppointment(int id, System.DateTime startTime, System.DateTime endTime, int status, int type, int associateId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.UpdateAppointment(id, startTime, endTime, status, type, associateId));
            }

            /// <summary>
            /// Several associates at once, with no count parameter, so nothing in this call bounds
            /// the result size.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetAssociatesDiary(int[] associateIds, System.DateTime startTime, System.DateTime endTime)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetAssociatesDiary(associateIds, startTime, endTime));
            }

            /// <summary>
            /// motherId and recurrenceRuleId are both ints forwarded by position.
            /// </summary>
            public ZenreTix.Services84.Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
            {
                return AppointmentConverter.ToServices84(this.InnerAgent.GetAppointmentRecords(motherId, recurrenceRuleId));
            }

            /// <summary>
            /// Each of the three information-list methods uses its own converter matching its item
            /// type, over the same date-and-associate arguments.
            /// </summary>
            public ZenreTix.Services84.DayInformationListItem[] GetDayInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
            {
                return DayInformationListItemConverter.ToServices84(this.InnerAgent.GetDayInformationListByDatesAndAssociate(startDate, endDate, associateId));
            }

            /// <summary>
            /// Same arguments as the day-information list, with results mapped by
            /// ActivityInformationListItemConverter.
            /// </summary>
            public ZenreTix.Services84.ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
            {
                return ActivityInformationListItemConverter.ToServices84(this.InnerAgent.GetActivityInformationListByDatesAndAssociate(startDate, endDate, associateId));
            }

            /// <summary>
            /// Red-letter counterpart, mapped by RedLetterInformationListItemConverter.
            /// </summary>
            public ZenreTix.Services84.RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
            {
                return RedLetterInformationListItemConverter.ToServices84(this.InnerAgent.GetRedLetterInformationListByDatesAndAssociate(startDate, endDate, associateId));
            }

            /// <summary>
            /// The two flags and the lead time in minutes are forwarded unchanged, with no range
            /// check on the minutes. The combined result is converted by MultiAlarmDataConverter.
            /// </summary>
            public ZenreTix.Services84.MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
            {
                return MultiAlarmDataConverter.ToServices84(this.InnerAgent.GetAlarms(includeInvitations, includeAllAppointments, defaultAlarmLeadTimeInMinutes));
            }

            /// <summary>
            /// Twelve positional arguments, eleven of them strings, are forwarded in declaration
            /// order. Swapping any two strings would compile silently, so the order must match the
            /// inner GenerateLead exactly.
            /// </summary>
            public ZenreTix.Services84.SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname)
            {
                return SalesActivityConverter.ToServices84(this.InnerAgent.GenerateLead(associateIdForNewContact, leadDescription, relation, relationId, leadContact, leadPersonFirstname, leadPersonLastname, leadPersonEmail, leadPhoneNumber, creatorsContact, creatorsFirstname, creatorsLastname));
            }

            /// <summary>
            /// Same positional-string risk as GenerateLead, with seven strings forwarded after the
            /// associate id.
            /// </summary>
            public ZenreTix.Services84.SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
            {
                return SalesActivityConverter.ToServices84(this.InnerAgent.RequestForInfo(associateIdForNewContact, channel, regarding, contactName, personFirstname, personLastname, emailAddress, phoneNumber));
            }

            /// <summary>
            /// Single suggestion by id, converted with SuggestedAppointmentConverter.
            /// </summary>
            public ZenreTix.Services84.SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
            {
                return SuggestedAppointmentConverter.ToServices84(this.InnerAgent.GetSuggestedAppointment(suggestedAppointmentId));
            }

            /// <summary>
            /// Entity form of the suggestion, converted with SuggestedAppointmentEntityConverter
            /// rather than the non-entity converter.
            /// </summary>
            public ZenreTix.Services84.SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId)
            {
                return SuggestedAppointmentEntityConverter.ToServices84(this.InnerAgent.GetSuggestedAppointmentEntity(suggestedAppointmentEntityId));
            }

            /// <summary>
            /// Single task-list item by id, converted outward.
            /// </summary>
            public ZenreTix.Services84.TaskListItem GetTaskListItem(int taskListItemId)
            {
                return TaskListItemConverter.ToServices84(this.InnerAgent.GetTaskListItem(taskListItemId));
            }

            /// <summary>
            /// includeDeleted is forwarded as is, and the array result uses TaskListItemConverter's
            /// array overload.
            /// </summary>
            public ZenreTix.Services84.TaskListItem[] GetTaskListItems(bool includeDeleted)
            {
                return TaskListItemConverter.ToServices84(this.InnerAgent.GetTaskListItems(includeDeleted));
            }
    }
}
