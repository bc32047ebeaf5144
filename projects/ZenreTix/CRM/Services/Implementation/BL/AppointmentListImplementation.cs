/*
 * Builds appointment list queries by user, person, project, contact, task, task heading, document
 * template heading, publish state and diary group, runs them, and turns the rows into Appointment
 * service objects. Most public methods start from the select returned by
 * AppointmentImplementation.GetAppointmentsListItemSelect and AND their own filters onto it. Many
 * then pass it through SetDateRestriction and SetIncludeDocumentsRestriction before handing it to
 * PopulateFromSelectCommand, which runs it, applies the row limit and keeps one appointment per
 * id. getAssociatesDiary instead builds its own select, reads it through QueryExecutionHelper and
 * maps each row with PopulateFromCustomSelect. UpdateAppointment is the only method that writes:
 * it loads an entity, changes only the arguments that are not default, and saves it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ZenreTix.CRM.Services.Implementation.Mapping;

using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Threading;


namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Holds no fields, so calls share no state; each query method fetches its own table info
    /// objects. The array-returning methods return an empty array, not null, when nothing matches.
    /// </summary>
    internal class AppointmentListImplementation
    {
        #region List methods
        /// <summary>
        /// Looks up a set of appointment ids with a single IN restriction. Duplicate ids in the
        /// input do no harm: a row matches the IN list once, and PopulateFromSelectCommand keeps
        /// one appointment per id. The result follows the reader's row order, not the order of
        /// appointmentIds.
        /// </summary>
        public static Appointment[] GetAppointmentList(int[] appointmentIds)
        {
            // A null or empty id array returns an empty array before any table info is fetched, so
            // no query with an empty IN list is built.
            if (appointmentIds.IsNullOrEmpty()) return new Appointment[0];

            // Each id becomes one query argument of the IN list below.
            Argument[] appointmentArgs = Argument.ToArgumentArray(appointmentIds);
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appointmentInfo = TablesInfo.GetAppointmentTableInfo();

            // The shared list-item select is the starting point. This method adds only the id
            // filter: no date window, no owner and no document exclusion.
            Select selectCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appointmentInfo, associateInfo);
            selectCommand.RestrictionAnd(appointmentInfo.AppointmentId.In(appointmentArgs));

            // No count is given, so the overload passes -1 and every matching row is read.
            return PopulateFromSelectCommand(selectCommand);
        }

        /// <summary>
        /// Gets the appointments with the given mother id and/or recurrence rule id.
        /// </summary>
        /// <param name="motherId"></param>
        /// <param name="recurrenceRuleId"></param>
        /// <returns></returns>
        public static Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
        {
            // Each id filter is added only when its value is positive, so 0 or a negative value
            // means no filter on that column. With motherId 7 and recurrenceRuleId 0, the query
            // returns every appointment whose MotherId is 7, whatever its rule. With both 0, only
            // the conditions of the base select apply.
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);

            if (motherId > 0)
                returnCommand.RestrictionAnd(appntInfo.MotherId.Equal(S.Parameter(motherId)));

            if (recurrenceRuleId > 0)
                returnCommand.RestrictionAnd(appntInfo.RecurrenceRuleId.Equal(S.Parameter(recurrenceRuleId)));                
            
            // Unlimited: the single-argument overload passes -1.
            return PopulateFromSelectCommand(returnCommand);
        }
        #endregion

        #region Get methods

        /// <summary>
        /// Makes a list of all appointments and tasks for the logged-on user in the given time period. The time period is based on the appointments dobegin field.
        /// </summary>
        /// <param name="startTime">[in]</param>
        /// <param name="endTime">[in]</param>
        /// <param name="count">[in] The max number of items to be returned. Unlimited = 0.</param>
        /// <returns></returns>
        public static Appointment[] GetMyAppointments(DateTime startTime, DateTime endTime, int count)
        {
            // Documents are always excluded. The flag stays false, and
            // SetIncludeDocumentsRestriction would throw if it were true.
            bool includeDocuments = false;

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);

            // The owner comes from SoContext.CurrentPrincipal, so this method takes no person or
            // associate parameter and needs a logged-on principal.
            returnCommand.RestrictionAnd(associateInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
            // Both helpers return a new restriction that wraps the current one, so the result must
            // be assigned back to Restriction. Calling them without the assignment would drop the
            // date and document filters.
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            // count is a row limit. A value of 0 or less means unlimited, because
            // PopulateFromSelectCommand only stops early when count is above 0.
            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Gets the users diary - only appointments - no tasks.
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static Appointment[] GetMyDiary(DateTime startTime, DateTime endTime, int count)
        {
            // Delegates with project appointments off and type inDiary, so tasks are left out by
            // type. Unlike GetMyAppointments, it matches on the principal's PersonId rather than
            // AssociateId, and the type-filtered path adds no document exclusion.
            return GetPersonAppointmentsByType(SoContext.CurrentPrincipal.PersonId, false, startTime, endTime, count, AppointmentType.inDiary);            
        }

        /// <summary>
        /// Gets the tasks of the logged-on user.
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public static Appointment[] GetMyTasks(int count)
        {
            // Adds no date window and no document filter. Every inChecklist appointment of the
            // logged-on associate is returned, up to count rows.
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);

            // The associate and type conditions are combined with And first and then added as one
            // term.
            returnCommand.RestrictionAnd(associateInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)).And(appntInfo.Type.Equal(S.Parameter(AppointmentType.inChecklist))));

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Gets the diary information for the given person. Diary only, no tasks/special events.
        /// </summary>
        /// <param name="personId">[in]</param>
        /// <param name="startTime">[in]</param>
        /// <param name="endTime">[in]</param>
        /// <param name="count">[in]</param>
        /// <returns>[out]</returns>
        public static Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count)
        {
            // Always false, so document rows are always removed from this list.
            bool includeDocuments = false;

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            // Fetched up front, but joined only when includeProjectAppointments is true.
            ProjectMemberTableInfo projectMemberInfo = TablesInfo.GetProjectMemberTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // The date window is applied before the person filter. Since the terms are combined
            // with And, their order does not change which rows match.
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);

            // The person condition is kept in its own restriction so that the optional Or with
            // project membership stays inside one term, which is then ANDed as a whole with the
            // date window.
            Restriction resRestriction = associateInfo.PersonId.Equal(S.Parameter(personId));
            if (includeProjectAppointments)
            {
                // A left outer join keeps appointments that have no project; an inner join here
                // would drop the person's own appointments outside projects. An appointment in a
                // project with several members yields one row per member, and
                // PopulateFromSelectCommand merges these rows by appointment id.
                returnCommand.JoinRestriction.LeftOuterJoin(appntInfo.ProjectId.Equal(projectMemberInfo.ProjectId));
                // With the Or, an appointment matches when its associate's person is personId or
                // when personId is a member of its project. For example, if person 12 is a member
                // of project 5, appointments of other associates in project 5 are also returned
                // for person 12.
                resRestriction = resRestriction.Or(projectMemberInfo.PersonId.Equal(S.Parameter(personId)));
            }

            returnCommand.RestrictionAnd(resRestriction);
            // Added last. It still ANDs with everything before it, including the grouped
            // person/project term.
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Gets the diary information for the given person. Diary only, no tasks/special events.
        /// </summary>
        /// <param name="personId">[in]</param>
        /// <param name="startTime">[in]</param>
        /// <param name="endTime">[in]</param>
        /// <param name="count">[in]</param>
        /// <returns>[out]</returns>
        public static Appointment[] GetPersonDiary(int personId, DateTime startTime, DateTime endTime, int count)
        {
            // Same path as GetMyDiary, but for any person id. Project appointments are off and the
            // type is inDiary, so tasks and special events are excluded by type.
            return GetPersonAppointmentsByType(personId, false, startTime, endTime, count, AppointmentType.inDiary);
        }

        /// <summary>
        /// Gets the tasks for the given person. Tasks only, no appointments/special events.
        /// </summary>
        public static Appointment[] GetPersonTasks(int personId, int count)
        {
            // Like GetMyTasks, but keyed on the associate's person id instead of the associate id.
            // No date window or document filter is applied.
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);

            returnCommand.RestrictionAnd(associateInfo.PersonId.Equal(S.Parameter(personId)).And(appntInfo.Type.Equal(S.Parameter(AppointmentType.inChecklist))));

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Gets appintments for person filtered by date interval and specific appointment type.
        /// </summary>        
        public static Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            // Unlike GetPersonAppointments, this path adds no document exclusion, so the type
            // filter alone decides whether document-type rows appear.
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectMemberTableInfo projectMemberInfo = TablesInfo.GetProjectMemberTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // The type filter is added first. The enum value is sent as a query parameter.
            returnCommand.RestrictionAnd(appntInfo.Type.Equal(S.Parameter(appointmentType)));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);

            // The person condition is built separately so that the optional project-member Or
            // stays grouped when it is ANDed in.
            Restriction resRestriction = associateInfo.PersonId.Equal(S.Parameter(personId));
            if (includeProjectAppointments)
            {
                // Same optional project-member widening as GetPersonAppointments. Rows repeated
                // once per project member are merged later by appointment id.
                returnCommand.JoinRestriction.LeftOuterJoin(appntInfo.ProjectId.Equal(projectMemberInfo.ProjectId));
                resRestriction = resRestriction.Or(projectMemberInfo.PersonId.Equal(S.Parameter(personId)));
            }

            returnCommand.RestrictionAnd(resRestriction);
            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Returns a person's appointments whose task is linked to the given task heading, within
        /// the date window and without documents, optionally widened to the person's projects.
        /// </summary>
        public static Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            bool includeDocuments = false;

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectMemberTableInfo projectMemberInfo = TablesInfo.GetProjectMemberTableInfo();
            TaskHeadingLinkTableInfo thlTableInfo = TablesInfo.GetTaskHeadingLinkTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);

            // The inner join through the task heading link table drops every appointment whose
            // TaskIdx has no link row. That makes the heading filter below a hard requirement.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.TaskIdx.Equal(thlTableInfo.TaskId));
            returnCommand.RestrictionAnd(thlTableInfo.HeadingId.Equal(S.Parameter(taskHeadingId)));
            // The date and document restrictions are added after the heading filter. Both are
            // ANDed onto the current restriction.
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            // The person condition is built on its own so that the project-member Or does not mix
            // with the heading and date terms.
            Restriction resRestriction = associateInfo.PersonId.Equal(S.Parameter(personId));
            if (includeProjectAppointments)
            {
                // Left outer so that the person's appointments without a project still match
                // through the first half of the Or.
                returnCommand.JoinRestriction.LeftOuterJoin(appntInfo.ProjectId.Equal(projectMemberInfo.ProjectId));
                resRestriction = resRestriction.Or(projectMemberInfo.PersonId.Equal(S.Parameter(personId)));
            }

            returnCommand.RestrictionAnd(resRestriction);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// A single taskId is wrapped in an array. A taskId of 0 or less makes GetFilter return
        /// null, so no task filter is applied and appointments of all tasks match.
        /// </summary>
        public static Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            return GetPersonAppointmentsByTasks(personId, includeProjectAppointments, startTime, endTime, count, new int[] { taskId });
        }

        /// <summary>
        /// Lists a person's appointments in the window, excluding documents, limited to the given
        /// tasks when GetFilter yields a list.
        /// </summary>
        public static Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            // Computed before the query is built. A null result means the task restriction below
            // is skipped.
            Argument[] taskIdsPredicates = GetFilter(taskIds);

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectMemberTableInfo projectMemberInfo = TablesInfo.GetProjectMemberTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            // false is passed directly, so documents are always excluded here.
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, false);

            Restriction resRestriction = associateInfo.PersonId.Equal(S.Parameter(personId));
            if (includeProjectAppointments)
            {
                returnCommand.JoinRestriction.LeftOuterJoin(appntInfo.ProjectId.Equal(projectMemberInfo.ProjectId));
                resRestriction = resRestriction.Or(projectMemberInfo.PersonId.Equal(S.Parameter(personId)));
            }

            // The grouped person/project term is ANDed with the date and document terms added
            // above.
            returnCommand.RestrictionAnd(resRestriction);

            // For example, taskIds {3, 8} adds TaskIdx IN (3, 8), while {0}, {-2} or an empty
            // array adds nothing and every task matches.
            if (taskIdsPredicates != null)
                returnCommand.RestrictionAnd(appntInfo.TaskIdx.In(taskIdsPredicates));

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Returns one project's appointments in the window, without documents. No person or
        /// associate filter is added, so all associates' appointments in the project count.
        /// </summary>
        public static Appointment[] GetProjectAppointments(int projectId, DateTime startTime, DateTime endTime, int count)
        {
            bool includeDocuments = false;

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);

            // The project filter is added before the date and document terms. All three are ANDed.
            returnCommand.RestrictionAnd(appntInfo.ProjectId.Equal(S.Parameter(projectId)));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Gets appintments for project filtered by date interval and specific appointment type.
        /// </summary>
        public static Appointment[] GetProjectAppointmentsByType(int projectId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            // Same as GetProjectAppointments, but filtered by type and without the document
            // exclusion.
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);

            // Project and type are combined into one And term before being added.
            returnCommand.RestrictionAnd(appntInfo.ProjectId.Equal(S.Parameter(projectId)).And(appntInfo.Type.Equal(S.Parameter(appointmentType))));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Wraps taskId in an array. A value of 0 or less reaches GetFilter as {taskId}, which
        /// turns off the task filter.
        /// </summary>
        public static Appointment[] GetProjectAppointmentsByTask(int projectId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            return GetProjectAppointmentsByTasks(projectId, startTime, endTime, count, new int[] { taskId });
        }

        /// <summary>
        /// Appointments of one project whose task is linked to the heading, in the window, without
        /// documents.
        /// </summary>
        public static Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            bool includeDocuments = false;

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            TaskHeadingLinkTableInfo thlTableInfo = TablesInfo.GetTaskHeadingLinkTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // The inner join drops appointments whose task has no heading link, so only tasks
            // under some heading can match the HeadingId filter.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.TaskIdx.Equal(thlTableInfo.TaskId));
            // Project and heading are combined into one And term.
            returnCommand.RestrictionAnd(appntInfo.ProjectId.Equal(S.Parameter(projectId)).And(thlTableInfo.HeadingId.Equal(S.Parameter(taskHeadingId))));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Project appointments in the window, without documents, limited to the task list when
        /// GetFilter returns one.
        /// </summary>
        public static Appointment[] GetProjectAppointmentsByTasks(int projectId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            // A null result means no TaskIdx restriction is added below.
            Argument[] taskIdsPredicates = GetFilter(taskIds);

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            returnCommand.RestrictionAnd(appntInfo.ProjectId.Equal(S.Parameter(projectId)));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, false);
            // Skipped when the task list is null, empty or a single id of 0 or less.
            if (taskIdsPredicates != null)
                returnCommand.RestrictionAnd(appntInfo.TaskIdx.In(taskIdsPredicates));

            return PopulateFromSelectCommand(returnCommand, count);
        }
        
        /// <summary>
        /// Gets the diary information for the given contact
        /// </summary>
        public static Appointment[] GetContactAppointments(int contactId, DateTime startTime, DateTime endTime, int count)
        {
            // Documents stay excluded for contact lists.
            bool includeDocuments = false;

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // Selection is by the appointment's own ContactId. No associate filter is added, so
            // appointments of every associate with that contact are listed.
            returnCommand.RestrictionAnd(appntInfo.ContactId.Equal(S.Parameter(contactId)));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Gets the contact appointments by type, start and end time (usually used for diary)
        /// </summary>
        public static Appointment[] GetContactAppointmentsByType(int contactId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            // Contact appointments of one type in the window. Like the other ByType methods, no
            // document exclusion is added.
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // Contact and type are combined into one And term.
            returnCommand.RestrictionAnd(appntInfo.ContactId.Equal(S.Parameter(contactId)).And(appntInfo.Type.Equal(S.Parameter(appointmentType))));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        ///<summary>
        ///Gets a list of all appointments by task.
        ///</summary>
        public static Appointment[] GetContactAppointmentsByTask(int contactId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            // Single-task form. A taskId of 0 or less means all tasks, through GetFilter.
            return GetContactAppointmentsByTasks(contactId, startTime, endTime, count, new int[] { taskId });
        }

        ///<summary>
        ///Gets a list of all appointments by task.
        ///</summary>
        public static Appointment[] GetContactAppointmentsByTasks(int contactId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            // A null filter leaves the task condition out entirely.
            Argument[] taskIdsPredicates = GetFilter(taskIds);

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            returnCommand.RestrictionAnd(appntInfo.ContactId.Equal(S.Parameter(contactId)));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, false);
            // Adds TaskIdx IN (...) only when GetFilter produced arguments.
            if (taskIdsPredicates != null)
                returnCommand.RestrictionAnd(appntInfo.TaskIdx.In(taskIdsPredicates));

            return PopulateFromSelectCommand(returnCommand, count);
        }

        ///<summary>
        ///Gets a list of all tasks by headingid.
        ///</summary>
        public static Appointment[] GetContactAppointmentsByTaskHeading(int contactId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            // Contact appointments whose task is under the heading, in the window, without
            // documents.
            bool includeDocuments = false;

            // The task heading link table is needed for the inner join and the HeadingId test.
            TaskHeadingLinkTableInfo thlTableInfo = TablesInfo.GetTaskHeadingLinkTableInfo();
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // Appointments whose task has no link row are dropped by this inner join.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.TaskIdx.Equal(thlTableInfo.TaskId));
            // Contact and heading are combined with And into one term.
            returnCommand.RestrictionAnd(appntInfo.ContactId.Equal(S.Parameter(contactId)).And(thlTableInfo.HeadingId.Equal(S.Parameter(taskHeadingId))));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Gets the document appointments by template heading id. Returns documents with specified doctemplate.
        /// </summary>
        /// <param name="contactId"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="count"></param>
        /// <param name="templateHeadingId"></param>
        /// <returns></returns>
        public static Appointment[] GetContactDocumentAppointmentsByTemplateHeading(int contactId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            // Lists a contact's document appointments in the window whose document template is
            // linked to the given template heading.
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            DocTmplHeadingLinkTableInfo tableInfo = TablesInfo.GetDocTmplHeadingLinkTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // Joins the document-template heading link on TaskIdx, so TaskIdx is compared with a
            // document template id.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.TaskIdx.Equal(tableInfo.DocTmplId));
            // DocumentId > 0 keeps only document rows. SetIncludeDocumentsRestriction is not
            // applied because it would add DocumentId = 0, and no row could then match.
            returnCommand.RestrictionAnd(appntInfo.ContactId.Equal(S.Parameter(contactId)).And(appntInfo.DocumentId.GreaterThan(S.Parameter(0))).And(tableInfo.HeadingId.Equal(S.Parameter(templateHeadingId))));
            // Only the date window follows; the result is limited by count.
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Returns appointments in every project the person belongs to, whichever associate owns
        /// them, in the window and without documents.
        /// </summary>
        public static Appointment[] GetProjectMemberAppointments(int personId, DateTime startTime, DateTime endTime, int count)
        {
            bool includeDocuments = false;

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectMemberTableInfo pmInfo = TablesInfo.GetProjectMemberTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // The inner join on project membership drops appointments with no matching project
            // member row.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.ProjectId.Equal(pmInfo.ProjectId));
            // Membership is tested on the project member table's PersonId, not on the
            // appointment's associate.
            returnCommand.RestrictionAnd(pmInfo.PersonId.Equal(S.Parameter(personId)));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Same membership join as GetProjectMemberAppointments, filtered by type and without
        /// document exclusion.
        /// </summary>
        public static Appointment[] GetProjectMemberAppointmentsByType(int personId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectMemberTableInfo pmInfo = TablesInfo.GetProjectMemberTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // Inner join: appointments outside the person's projects cannot match.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.ProjectId.Equal(pmInfo.ProjectId));
            // Type and person are combined into one And term.
            returnCommand.RestrictionAnd(appntInfo.Type.Equal(S.Parameter(appointmentType)).And(pmInfo.PersonId.Equal(S.Parameter(personId))));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Single-task form. A taskId of 0 or less turns the task filter off.
        /// </summary>
        public static Appointment[] GetProjectMemberAppointmentsByTask(int personId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            return GetProjectMemberAppointmentsByTasks(personId, startTime, endTime, count, new int[] { taskId });
        }

        /// <summary>
        /// Gets the users project member appointments by task.
        /// </summary>
        public static Appointment[] GetProjectMemberAppointmentsByTasks(int personId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            // A null filter means all tasks in the person's projects.
            Argument[] taskIdsPredicates = GetFilter(taskIds);

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectMemberTableInfo pmInfo = TablesInfo.GetProjectMemberTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // Appointments are reached through project membership, as in
            // GetProjectMemberAppointments.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.ProjectId.Equal(pmInfo.ProjectId));
            returnCommand.RestrictionAnd(pmInfo.PersonId.Equal(S.Parameter(personId)));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            // false is passed directly, so documents are always excluded.
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, false);

            // Added only when a task list survived GetFilter.
            if (taskIdsPredicates != null)
                returnCommand.RestrictionAnd(appntInfo.TaskIdx.In(taskIdsPredicates));

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Gets the users project member appointments by task heading.
        /// </summary>
        public static Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            // Needs two inner joins, one for project membership and one for the task heading link.
            bool includeDocuments = false;

            TaskHeadingLinkTableInfo thlTableInfo = TablesInfo.GetTaskHeadingLinkTableInfo();
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectMemberTableInfo pmInfo = TablesInfo.GetProjectMemberTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // Both joins are inner, so an appointment must be in one of the person's projects and
            // have a task with a heading link.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.ProjectId.Equal(pmInfo.ProjectId));
            returnCommand.JoinRestriction.InnerJoin(appntInfo.TaskIdx.Equal(thlTableInfo.TaskId));
            // Person and heading are combined into one And term.
            returnCommand.RestrictionAnd(pmInfo.PersonId.Equal(S.Parameter(personId)).And(thlTableInfo.HeadingId.Equal(S.Parameter(taskHeadingId))));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Gets the users project member appointments (documents with specific doctemplate linked to user's project-members).
        /// </summary>
        public static Appointment[] GetProjectMemberDocumentAppointmentsByTemplateHeading(int personId, DateTime startTime, DateTime endTime, int count, int templateHeadingId)
        {
            // Document rows in the person's projects whose document template sits under the
            // template heading.
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectMemberTableInfo pmInfo = TablesInfo.GetProjectMemberTableInfo();
            DocTmplHeadingLinkTableInfo tableInfo = TablesInfo.GetDocTmplHeadingLinkTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            // The membership join and the template heading join are both inner, so each row must
            // satisfy both.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.ProjectId.Equal(pmInfo.ProjectId));
            returnCommand.JoinRestriction.InnerJoin(appntInfo.TaskIdx.Equal(tableInfo.DocTmplId));
            // DocumentId > 0 selects document rows; for the same reason as the contact variant,
            // the document-exclusion helper is not used.
            returnCommand.RestrictionAnd(appntInfo.DocumentId.GreaterThan(S.Parameter(0)).And(pmInfo.PersonId.Equal(S.Parameter(personId))).And(tableInfo.HeadingId.Equal(S.Parameter(templateHeadingId))));
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Returns one appointment by id, but only when it is not a document row and has a publish
        /// row.
        /// </summary>
        public static Appointment GetPublishedAppointment(int appointmentId)
        {               
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            // Two separate PublishTableInfo objects are fetched and both handed to the select
            // builder. The restriction below tests only apptPublishInfo.
            PublishTableInfo apptPublishInfo = TablesInfo.GetPublishTableInfo();
            PublishTableInfo docPublishInfo = TablesInfo.GetPublishTableInfo();
            DocumentTableInfo documentInfo = TablesInfo.GetDocumentTableInfo();

            //--------------------------
            // Make the SQL command
            //--------------------------
            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo, apptPublishInfo, docPublishInfo); 

            // The three conditions are combined: matching id, DocumentId 0, and a non-null
            // PublishId through apptPublishInfo. An unpublished appointment fails the last test.
            returnCommand.RestrictionAnd(
                appntInfo.AppointmentId.Equal(S.Parameter(appointmentId))
                    .And(appntInfo.DocumentId.Equal(S.Parameter(0))
                    .And(apptPublishInfo.PublishId.IsNotNull())));

            // Calls AppointmentImplementation's single-result method, not the local array
            // overload.
            return AppointmentImplementation.PopulateFromSelectCommand(returnCommand);
        }

        public static Appointment[] GetPublishedAppointments(int[] appointmentIds)
        {
            // Each id becomes one argument of the IN list.
            Argument[] appointmentArgs = Argument.ToArgumentArray(appointmentIds);

            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            PublishTableInfo apptPublishInfo = TablesInfo.GetPublishTableInfo();
            PublishTableInfo docPublishInfo = TablesInfo.GetPublishTableInfo();            

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo, apptPublishInfo, docPublishInfo);

            // Same published, non-document test as GetPublishedAppointment, applied to a set of
            // ids.
            returnCommand.RestrictionAnd(
                appntInfo.AppointmentId.In(appointmentArgs)
                    .And(appntInfo.DocumentId.Equal(S.Parameter(0))
                    .And(apptPublishInfo.PublishId.IsNotNull())));

            // Unlimited. Repeated rows for one id are merged by PopulateFromSelectCommand.
            return PopulateFromSelectCommand(returnCommand);
        }

        /// <summary>
        /// Lists every published non-document appointment of the logged-on associate, with no date
        /// window or limit.
        /// </summary>
        public static Appointment[] GetMyPublishedAppointments()
        {
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            PublishTableInfo apptPublishInfo = TablesInfo.GetPublishTableInfo();
            PublishTableInfo docPublishInfo = TablesInfo.GetPublishTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo, apptPublishInfo, docPublishInfo);

            // All three conditions are chained with And into one term.
            returnCommand.RestrictionAnd(
                appntInfo.DocumentId.Equal(S.Parameter(0))
                    .And(apptPublishInfo.PublishId.IsNotNull())
                    .And(associateInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId))));
            
            return PopulateFromSelectCommand(returnCommand);
        }

        /// <summary>
        /// Lists published appointments for a project, with no date window or limit.
        /// </summary>
        public static Appointment[] GetPublishedProjectAppointments(int projectId)
        {
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            PublishTableInfo apptPublishInfo = TablesInfo.GetPublishTableInfo();
            PublishTableInfo docPublishInfo = TablesInfo.GetPublishTableInfo();

            //--------------------------
            // Make the SQL command
            //--------------------------
            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo, apptPublishInfo, docPublishInfo, projectId);

            // No project filter is added here; projectId is passed to the select builder overload
            // instead. This method only adds the publish requirement.
            returnCommand.RestrictionAnd(apptPublishInfo.PublishId.IsNotNull());
            
            return PopulateFromSelectCommand(returnCommand);
        }

        /// <summary>
        /// Returns the diary of the associates in a diary group.
        /// </summary>
        /// <param name="groupId">The ID of the group</param>
        /// <param name="groupType">The kind of group</param>
        /// <param name="startTime">Start of time period</param>
        /// <param name="endTime">End of time period</param>
        /// <param name="count">Max number of elements returned</param>
        /// <returns>List of appointments</returns>
        public static Appointment[] GetDiaryByGroup(int groupId, int groupType, DateTime startTime, DateTime endTime, int count)
        {
            // Group diaries exclude documents as well.
            bool includeDocuments = false;

            AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
            // A second associate table info, separate from the one given to the select builder, so
            // the logged-on user can be tested through its own table reference.
            AssociateTableInfo viewingAssociate = TablesInfo.GetAssociateTableInfo(); ;
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            DiaryViewRowTableInfo diaryViewRow = TablesInfo.GetDiaryViewRowTableInfo();
            UserGroupLinkTableInfo userGroupLink = TablesInfo.GetUserGroupLinkTableInfo();
            AssociateHeadingLinkTableInfo associateHeadingLink = TablesInfo.GetAssociateHeadingLinkTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associate);
            // The two diary types are ORed inside a single RestrictionAnd, so the Or stays within
            // that term and does not bind to later conditions.
            returnCommand.RestrictionAnd(appntInfo.Type.Equal(S.Parameter(AppointmentType.inDiary))
                .Or(appntInfo.Type.Equal(S.Parameter(AppointmentType.BookingForDiary))));

            // Joins the second associate reference on the appointment's AssociateId and pins it to
            // the logged-on associate.
            returnCommand.JoinRestriction.InnerJoin(appntInfo.AssociateId.Equal(viewingAssociate.AssociateId));
            returnCommand.RestrictionAnd(viewingAssociate.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));

            // groupType is cast to DiaryGroupType. A value that matches no case adds no group join
            // or filter, leaving only the type, viewer, date and document conditions.
            switch ((DiaryGroupType)groupType)
            {
                // User-defined view: associates come from the rows of diary view groupId, and the
                // logged-on associate's own row is left out.
                case DiaryGroupType.UserDefined:
                    returnCommand.JoinRestriction.InnerJoin(associate.AssociateId.Equal(diaryViewRow.AssocId));
                    returnCommand.RestrictionAnd(diaryViewRow.AssocId.UnEqual(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
                    returnCommand.RestrictionAnd(diaryViewRow.DiaryViewId.Equal(S.Parameter(groupId)));
                    break;

                // User group: associates linked to user group groupId, except the logged-on
                // associate.
                case DiaryGroupType.UserGroup:
                    returnCommand.JoinRestriction.InnerJoin(associate.AssociateId.Equal(userGroupLink.AssocId));
                    returnCommand.RestrictionAnd(userGroupLink.AssocId.UnEqual(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
                    returnCommand.RestrictionAnd(userGroupLink.UserGroupId.Equal(S.Parameter(groupId)));
                    break;

                // Resource heading: associates linked to heading groupId, except the logged-on
                // associate.
                case DiaryGroupType.ResourceHeading:
                    returnCommand.JoinRestriction.InnerJoin(associate.AssociateId.Equal(associateHeadingLink.AssociateId));
                    returnCommand.RestrictionAnd(associateHeadingLink.AssociateId.UnEqual(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
                    returnCommand.RestrictionAnd(associateHeadingLink.HeadingId.Equal(S.Parameter(groupId)));
                    break;
            }


            // The date and document restrictions are applied after the group switch, so they hold
            // for every group type.
            returnCommand.Restriction = SetDateRestriction(returnCommand.Restriction, appntInfo, startTime, endTime);
            returnCommand.Restriction = SetIncludeDocumentsRestriction(returnCommand.Restriction, appntInfo, includeDocuments);

            return PopulateFromSelectCommand(returnCommand, count);
        }

        /// <summary>
        /// Update the given content values to the appointment specified by the id.
        /// Any combination of appointment info besides the id are allowed, as long as 
        /// minimum one value is non-default.
        /// <para>Timespan values remain untouched.</para>
        /// </summary>
        /// <param name="id"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="status"></param>
        /// <param name="type"></param>
        /// <param name="associateId"></param> 
        /// <returns>The appointment specified by id updated with the new values.
        /// If the id does not exist null is returned.</returns>
        public static Appointment UpdateAppointment(int id, DateTime startTime, DateTime endTime,
            int status, int type, int associateId)
        {
            // Id 0 returns null before anything is loaded.
            if (id == 0)
                return null;

            // Loads the stored entity so that any value the caller leaves at its default keeps its
            // stored state.
            var entity = new AppointmentEntityImplementation().GetFromId(id);

            // Returns null when the id was not found or when every argument is its default
            // (MinValue dates, zero ints), so a call that changes nothing saves nothing.
            if (entity == null ||
                (startTime == DateTime.MinValue &&
                 endTime == DateTime.MinValue &&
                 status == 0 && type == 0 && associateId == 0))
                return null;

            // If only startTime is given, the end moves by the same number of ticks, which keeps
            // the duration. For example, stored 10:00–11:00 with startTime 11:30 gives a delta of
            // 90 minutes and an end of 12:30. A given endTime replaces the end directly. With only
            // endTime, delta stays 0 and the start is kept.
            if (startTime != DateTime.MinValue || endTime != DateTime.MinValue)
            {
                long delta = 0;

                if (startTime != DateTime.MinValue)
                {
                    delta = startTime.Ticks - entity.StartDate.Ticks;
                    entity.StartDate = startTime;
                }

                if (endTime == DateTime.MinValue)
                    entity.EndDate = entity.EndDate.AddTicks(delta);
                else entity.EndDate = endTime;
            }

            if (status != 0)
            {
                // status is narrowed to short before the enum cast, and the one AppointmentStatus
                // value feeds three entity fields: invitation, assignment and completed.
                entity.InvitationStatus = Rows.AppointmentRow.GetInvitationStatus((AppointmentStatus)(short)status);
                entity.AssignmentStatus = Rows.AppointmentRow.GetAssignmentStatus((AppointmentStatus)(short)status);
                entity.Completed = Rows.AppointmentRow.GetCompletedStatus((AppointmentStatus)(short)status);
            }

            // type 0 keeps the stored type. Other values are cast through short to
            // AppointmentType.
            if (type != 0)
                entity.Type = (AppointmentType)(short)type;

            // The new associate id is written onto the entity's Associate object.
            if (associateId != 0)
                entity.Associate.AssociateId = associateId;


            // Save returns the stored entity, which is then converted into the Appointment service
            // object returned to the caller.
            entity = new AppointmentEntityImplementation().Save(entity);
            return AppointmentImplementation.PopulateAppointmentFromEntity(entity);
        }

        /// <summary>
        /// Gets all or part of the diaries of the specified associates.
        /// Only appointments will be scanned - tasks are ignored.
        /// </summary>
        /// <param name="associateIds">The associates for which to search</param>
        /// <param name="startTime">The beginning of the search window</param>
        /// <param name="endTime">The end of the search window</param>
        /// <returns>All appointments of a type different from <see cref="AppointmentType.Task"/>
        /// for the specified associates and in the specified time window
        /// </returns>
        public static Appointment[] GetAssociatesDiary(int[] associateIds, DateTime startTime, DateTime endTime)
        {
            // -1 means no row limit in getAssociatesDiary.
            return getAssociatesDiary(associateIds, startTime, endTime, -1);      
        }

        /// <summary>
        /// Gets part of the diary of the specified associate,
        /// up to the specified number of appointments.
        /// </summary>
        /// <param name="associateId">The associate for which to search</param>
        /// <param name="startTime">The beginning time for the search window</param>
        /// <param name="endTime">The ending time for the search window</param>
        /// <param name="count">Max number of elements returned</param>
        /// <returns>Part of the diary of the specific associate containing up to number of elements</returns>
        public static Appointment[] GetAssociateDiary(
            int associateId, DateTime startTime, DateTime endTime, int count)
        {
            // Wraps one id. When that id is the logged-on associate, getAssociatesDiary reads with
            // sentry checks ignored.
            return getAssociatesDiary(new int[] { associateId }, startTime, endTime, count);      
        }

        /// <summary>
        /// Reads diary appointments, excluding declined and post-it states, for the given
        /// associates with a hand-built select and maps the rows through PopulateFromCustomSelect
        /// instead of the shared list path.
        /// </summary>
        private static Appointment[] getAssociatesDiary(int[] associateIds, DateTime startTime, DateTime endTime, int count)
        {
            // Sentries are ignored only when exactly one id is given and it equals the logged-on
            // associate. Otherwise the modifier is null, and the using statement then disposes
            // nothing. associateIds must not be null, because its Length is read here.
            using (ThreadManager.IgnoreSentryModifier ignoreSentry = ((associateIds.Length == 1) && (associateIds[0] == SoContext.CurrentPrincipal.AssociateId)) ? ThreadManager.BeginIgnoreSentry() : null)
            {
                // A capacity of 1000 only pre-sizes the list; more rows still fit.
                List<Appointment> appointments = new List<Appointment>(1000);

                AppointmentTableInfo    apptInfo  = TablesInfo.GetAppointmentTableInfo();
                TextTableInfo           textInfo  = TablesInfo.GetTextTableInfo();
                RecurrenceRuleTableInfo rruleInfo = TablesInfo.GetRecurrenceRuleTableInfo();
                PublishTableInfo        pubInfo   = TablesInfo.GetPublishTableInfo();
                TaskTableInfo           taskInfo  = TablesInfo.GetTaskTableInfo();

                Select selectCommand = S.NewSelect();
                // This field list must include every column that PopulateFromCustomSelect reads
                // from the reader, including the task, text, rule and publish columns added below.
                selectCommand.ReturnFields.Add(apptInfo.AppointmentId, apptInfo.DoBy, apptInfo.EndDate, apptInfo.Type, apptInfo.Status,
                        apptInfo.TaskIdx, apptInfo.AssociateId, apptInfo.ContactId, apptInfo.PersonId,
                        apptInfo.ProjectId, apptInfo.MotherId, apptInfo.AssignedBy, apptInfo.RejectReason,
                        apptInfo.AlldayEvent, apptInfo.FreeBusy, apptInfo.ColorIndex, apptInfo.HasAlarm, apptInfo.Private,
                        apptInfo.PriorityIdx, apptInfo.RecurrenceRuleId, apptInfo.ActiveDate, apptInfo.SaleId, 
                        apptInfo.Location, apptInfo.Alarm, apptInfo.JoinVideomeetUrl);
                selectCommand.ReturnFields.Add(textInfo.Text);
                selectCommand.ReturnFields.Add(rruleInfo.Pattern, rruleInfo.StartDate, rruleInfo.EndDate);
                selectCommand.ReturnFields.Add(pubInfo.PublishId);
                selectCommand.ReturnFields.Add(taskInfo.Name, taskInfo.RecordType, taskInfo.ColorIndex);

                // All four joins are left outer, so an appointment without text, rule, publish row
                // or task is still returned, with nulls in those columns.
                selectCommand.JoinRestriction.LeftOuterJoin(apptInfo.TextId.Equal(textInfo.TextId));
                selectCommand.JoinRestriction.LeftOuterJoin(apptInfo.RecurrenceRuleId.Equal(rruleInfo.RecurrenceRuleId));
                // The publish join also requires the appointment table's number, so only publish
                // rows for appointment records can match an appointment id.
                selectCommand.JoinRestriction.LeftOuterJoin(apptInfo.AppointmentId.Equal(pubInfo.RecordId), pubInfo.TableNumber.Equal(S.Parameter(apptInfo.Definition.TableNumber)));
                selectCommand.JoinRestriction.LeftOuterJoin(apptInfo.TaskIdx.Equal(taskInfo.TaskId));

                // Gets all between the reference times
                selectCommand.RestrictionAnd(apptInfo.DoBy.LessThanOrEqual(     S.Parameter(endTime)  ));
                // Overlap test: an appointment is kept when it starts at or before endTime and
                // ends at or after startTime. For a 09:00–17:00 window, 08:00–09:30 and
                // 16:00–18:00 are kept, and 17:30–18:00 is dropped.
                selectCommand.RestrictionAnd(apptInfo.EndDate.GreaterThanOrEqual(S.Parameter(startTime)));

                // Ignores declined appointments
                selectCommand.RestrictionAnd(apptInfo.Status.NotIn(S.Parameter(AppointmentStatus.BookingDeclined), S.Parameter(AppointmentStatus.DeclinedAll),
                    S.Parameter(AppointmentStatus.BookingDeleted), S.Parameter(AppointmentStatus.UnknownOrPostIt)));

                // Gets only actual appointments
                selectCommand.RestrictionAnd(apptInfo.Type.In(S.Parameter(AppointmentType.inDiary),
                    S.Parameter(AppointmentType.BookingForDiary), S.Parameter(AppointmentType.ConferenceTask)));

                // Limits the rows to the given associates through an IN list.
                selectCommand.RestrictionAnd(apptInfo.AssociateId.In(Argument.ToArgumentArray(associateIds)));

                // Ordered by start time, so a count limit keeps the earliest appointments.
                selectCommand.OrderBy.Add(apptInfo.DoBy);

                // A count of 0 or less means unlimited.
                int remain = (count <= 0) ? int.MaxValue : count;

                // remain is tested after Read. With count 2, the first two rows are added, the
                // third Read advances the reader, remain-- sees 0, and the loop ends with two
                // appointments.
                using (QueryExecutionHelper qe = new QueryExecutionHelper(selectCommand))
                    while (qe.Reader.Read() && remain-- > 0)
                        appointments.Add(PopulateFromCustomSelect(qe.Reader,
                            apptInfo, textInfo, rruleInfo, pubInfo, taskInfo));
                
                // Returns an array even when no row matched.
                return appointments.ToArray();
            }
        }

        /// <summary>
        /// Populates a single appointment from a reader pumping through
        /// custom queries.
        /// </summary>
        /// <param name="reader">The reader pumping the records</param>
        /// <param name="appntInfo">The provided <see cref="AppointmentTableInfo"></see></param>
        /// <param name="textInfo">The provided <see cref="TextTableInfo"/></param>
        /// <param name="rrInfo">The provided <see cref="RecurrenceRuleTableInfo"/></param>
        /// <param name="ptInfo">The provided <see cref="PublishTableInfo"/></param>
        /// <param name="taskInfo">The taks <see cref="TaskTableInfo"/></param>
        /// <returns>An event's detail information</returns>
        private static Appointment PopulateFromCustomSelect(SoDataReader reader,
            AppointmentTableInfo appntInfo, TextTableInfo textInfo, RecurrenceRuleTableInfo rrInfo,
            PublishTableInfo ptInfo, TaskTableInfo taskInfo)
        {
            // Each value is read together with its FieldProperty, which records the user's rights
            // on that column and is stored under a field name.
            Appointment appntServiceObject = new Appointment();

            // Table-level rights come from the reader's sentry data for the appointment table.
            appntServiceObject.TableRight = reader.Sentries.TableRight(appntInfo);
            // Reused for every column. Each GetValue call overwrites it before it is added under a
            // name.
            FieldProperty fieldProperty = null;

            appntServiceObject.AppointmentId = (int)reader.GetValue(appntInfo.AppointmentId, out fieldProperty);
            appntServiceObject.FieldProperties.Add("AppointmentId", fieldProperty);

            // DoBy is the start date. Its property is stored under the column name DoBy, not
            // StartDate.
            appntServiceObject.StartDate = (DateTime)reader.GetValue(appntInfo.DoBy, out fieldProperty);
            appntServiceObject.FieldProperties.Add("DoBy", fieldProperty);

            appntServiceObject.EndDate = (DateTime)reader.GetValue(appntInfo.EndDate, out fieldProperty);
            appntServiceObject.FieldProperties.Add("EndDate", fieldProperty);

            // ActiveDate is read as a DateTime cast, like the other date columns.
            appntServiceObject.ActiveDate = (DateTime)reader.GetValue(appntInfo.ActiveDate, out fieldProperty);
            appntServiceObject.FieldProperties.Add("ActiveDate", fieldProperty);

            // The raw status is read once, and its field property is reused for the three values
            // derived from it.
            AppointmentStatus aStatus = (AppointmentStatus)reader.GetValue(appntInfo.Status, out fieldProperty);
       
            appntServiceObject.FieldProperties.Add("InvitationStatus", fieldProperty);
            appntServiceObject.InvitationStatus = Rows.AppointmentRow.GetInvitationStatus(aStatus);

            appntServiceObject.FieldProperties.Add("AssignmentStatus", fieldProperty);
            appntServiceObject.AssignmentStatus = Rows.AppointmentRow.GetAssignmentStatus(aStatus);

            appntServiceObject.FieldProperties.Add("Completed", fieldProperty);
            appntServiceObject.Completed = Rows.AppointmentRow.GetCompletedStatus(aStatus);

            // Read as an object and then cast to AppointmentType.
            object oType = reader.GetValue(appntInfo.Type, out fieldProperty);
            appntServiceObject.Type = (AppointmentType)oType;
            appntServiceObject.FieldProperties.Add("Type", fieldProperty);

            appntServiceObject.Task = string.Empty;
            FieldProperty taskIdxFieldProp = null;
            // TaskIdx gets its own property variable because the Task entry is built from this
            // field's right with a string type.
            int taskIdx = (int)reader.GetValue(appntInfo.TaskIdx, out taskIdxFieldProp);

            // The task name is used only when the joined name is not null and TaskIdx is not zero.
            // Otherwise Task stays empty.
            if (!(reader.IsDBNull(taskInfo.Name)) && taskIdx != 0)
            {
                appntServiceObject.Task = reader.GetString(taskInfo.Name); 
            }
            appntServiceObject.FieldProperties.Add("Task", new FieldProperty(taskIdxFieldProp.FieldRight, typeof(string), 0));

            appntServiceObject.ContactId = (int)reader.GetValue(appntInfo.ContactId, out fieldProperty);         
            appntServiceObject.FieldProperties.Add("ContactId", fieldProperty);

            // One lookup helper serves the contact, project, person, priority and sale name
            // lookups below.
            ArchiveLists.ListItemLookupHelper listItemLookup = ArchiveLists.ListItemLookupHelper.GetCurrent();
            // The lookup runs only for a positive id. An id of 0 gives an empty name and no
            // lookup.
            if (appntServiceObject.ContactId > 0)
            {
                appntServiceObject.ContactName = listItemLookup.LookupItem("contact", appntServiceObject.ContactId).Name;
            }
            else
            {
                appntServiceObject.ContactName = string.Empty;
            }
            // Derived name fields get a property whose mask is the id field's mask ANDed with
            // Read, so at most read access is granted even when the id field is writable. The
            // reason is carried over.
            fieldProperty = new FieldProperty(RightsFactory.Get(
                fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
            appntServiceObject.FieldProperties.Add("ContactName", fieldProperty);

            appntServiceObject.AssociateId = (int)reader.GetValue(appntInfo.AssociateId, out fieldProperty);          
            appntServiceObject.FieldProperties.Add("AssociateId", fieldProperty);

            // Associate names come from the associate cache, not the list lookup helper, and only
            // for a positive id.
            if (appntServiceObject.AssociateId > 0)
            {
                appntServiceObject.AssociateFullName = ZenreTix.CRM.Cache.AssociateCache.GetCurrent().GetAssociateFullName(appntServiceObject.AssociateId);
            }
            else
            {
                appntServiceObject.AssociateFullName = string.Empty;
            }

            // Same read-only narrowing as for ContactName, now based on the AssociateId property.
            fieldProperty = new FieldProperty(RightsFactory.Get(
                fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
            appntServiceObject.FieldProperties.Add("AssociateFullName", fieldProperty);

            // Comes from the left-joined text table.
            appntServiceObject.Description = (string)reader.GetValue(textInfo.Text, out fieldProperty);            
            appntServiceObject.FieldProperties.Add("Description", fieldProperty);

            appntServiceObject.ProjectId = (int)reader.GetValue(appntInfo.ProjectId, out fieldProperty);            
            appntServiceObject.FieldProperties.Add("ProjectId", fieldProperty);

            // The project name is looked up only for a positive ProjectId.
            if (appntServiceObject.ProjectId > 0)
            {
                appntServiceObject.ProjectName = listItemLookup.LookupItem("project", appntServiceObject.ProjectId).Name;
            }
            else
            {
                appntServiceObject.ProjectName = string.Empty;
            }
            fieldProperty = new FieldProperty(RightsFactory.Get(
                fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
            appntServiceObject.FieldProperties.Add("ProjectName", fieldProperty);

            appntServiceObject.PersonId = (int)reader.GetValue(appntInfo.PersonId, out fieldProperty); 
            appntServiceObject.FieldProperties.Add("PersonId", fieldProperty); 
           
            // The person name is looked up only for a positive PersonId.
            if (appntServiceObject.PersonId > 0)
            {
                appntServiceObject.PersonFullName = listItemLookup.LookupItem("person", appntServiceObject.PersonId).Name;
            }
            else
            {
                appntServiceObject.PersonFullName = string.Empty;
            }
            fieldProperty = new FieldProperty(RightsFactory.Get(
                fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
            // Stored under the key PersonName, while the value goes to PersonFullName.
            appntServiceObject.FieldProperties.Add("PersonName", fieldProperty);

            // Published means that the left-joined publish row exists for this appointment.
            appntServiceObject.IsPublished = (reader.IsDBNull(ptInfo.PublishId) == true) ? false : true;

            // True only when the stored value equals AllDayEvent.Yes.
            appntServiceObject.IsAlldayEvent = (AllDayEvent.Yes == (AllDayEvent)reader.GetValue(appntInfo.AlldayEvent, out fieldProperty));
            appntServiceObject.FieldProperties.Add("AlldayEvent", fieldProperty);

            // Read from the joined task's ColorIndex, not from the appointment's own ColorIndex
            // column, which is selected too.
            appntServiceObject.ColorIndex = (short) reader.GetValue(taskInfo.ColorIndex, out fieldProperty);
            appntServiceObject.FieldProperties.Add("ColorIndex", fieldProperty);

            // True only for FreeBusy.Free. Any other stored value means busy.
            appntServiceObject.IsFree = (FreeBusy.Free == (FreeBusy)reader.GetValue(appntInfo.FreeBusy, out fieldProperty));
            appntServiceObject.FieldProperties.Add("FreeBusy", fieldProperty);

            // The short value is turned into a bool by
            // AppointmentImplementation.ConvertShortToBool.
            appntServiceObject.HasAlarm = AppointmentImplementation.ConvertShortToBool((short)reader.GetValue(appntInfo.HasAlarm, out fieldProperty));
            appntServiceObject.FieldProperties.Add("HasAlarm", fieldProperty);

            appntServiceObject.Private = (AppointmentPrivate)reader.GetValue(appntInfo.Private, out fieldProperty);
            appntServiceObject.FieldProperties.Add("Private", fieldProperty);

            // Recurrence depends on a positive RecurrenceRuleId. This read passes no field
            // property, and no entry is recorded for it.
            appntServiceObject.IsRecurrence = ((int)reader.GetValue(appntInfo.RecurrenceRuleId) > 0) ? true : false;

            // The priority name comes from the Priority list using PriorityIdx. The property added
            // is PriorityIdx's.
            appntServiceObject.PriorityName = listItemLookup.LookupItem("Priority", (int)reader.GetValue(appntInfo.PriorityIdx, out fieldProperty)).Name;
            appntServiceObject.FieldProperties.Add("PriorityName", fieldProperty);

            // The task type comes from the joined task's RecordType.
            appntServiceObject.TaskType = (TaskType)reader.GetValue(taskInfo.RecordType, out fieldProperty);
            appntServiceObject.FieldProperties.Add("TaskType", fieldProperty);

            appntServiceObject.MotherId = (int)reader.GetValue(appntInfo.MotherId, out fieldProperty);
            appntServiceObject.FieldProperties.Add("MotherId", fieldProperty);

            appntServiceObject.JoinVideomeetUrl = (string)reader.GetValue(appntInfo.JoinVideomeetUrl, out fieldProperty);
            appntServiceObject.FieldProperties.Add("JoinVideomeetUrl", fieldProperty);

            // The booking flags come from MotherId. For example, id 42 with MotherId 42 is a
            // booking and the main one, id 43 with MotherId 42 is a booking but not the main one,
            // and MotherId 0 is neither.
            appntServiceObject.IsBooking = ((appntServiceObject.MotherId > 0) ? true : false);
            appntServiceObject.IsBookingMain = false;
            if (appntServiceObject.IsBooking && appntServiceObject.MotherId == appntServiceObject.AppointmentId)
            {
                appntServiceObject.IsBookingMain = true;
            }
            // BookingManager decides the booking type from the appointment id and mother id.
            appntServiceObject.BookingType = Entities.BookingManager.GetBookingType(appntServiceObject.AppointmentId, appntServiceObject.MotherId);

            // Rule columns are read only when a rule id is set, since for other rows the left join
            // leaves them null.
            if (appntServiceObject.IsRecurrence)
            {
                // The stored pattern is turned into text and parsed case-insensitively into
                // RecurrencePattern.
                appntServiceObject.RecurringPattern = (RecurrencePattern)Enum.Parse(typeof(RecurrencePattern), reader.GetValue(rrInfo.Pattern, out fieldProperty).ToString(), true);
                appntServiceObject.FieldProperties.Add("RecurringPattern", fieldProperty);

                appntServiceObject.RecurringStartDate = (DateTime)reader.GetValue(rrInfo.StartDate, out fieldProperty);
                appntServiceObject.FieldProperties.Add("RecurringStartDate", fieldProperty);
                
                appntServiceObject.RecurringEndDate = (DateTime)reader.GetValue(rrInfo.EndDate, out fieldProperty);
                appntServiceObject.FieldProperties.Add("RecurringEndDate", fieldProperty);
            }

            appntServiceObject.AssignedBy = (int)reader.GetValue(appntInfo.AssignedBy, out fieldProperty);
            appntServiceObject.FieldProperties.Add("AssignedBy", fieldProperty);

            // The assigner's name comes from the associate cache, and only for a positive id.
            if (appntServiceObject.AssignedBy > 0)
            {
                appntServiceObject.AssignedByFullName = ZenreTix.CRM.Cache.AssociateCache.GetCurrent().GetAssociateFullName(appntServiceObject.AssignedBy);
            }
            else
            {
                appntServiceObject.AssignedByFullName = string.Empty;
            }

            appntServiceObject.RejectReason = (string)reader.GetValue(appntInfo.RejectReason, out fieldProperty);
            appntServiceObject.FieldProperties.Add("RejectReason", fieldProperty);

            appntServiceObject.SaleId = (int)reader.GetValue(appntInfo.SaleId, out fieldProperty);
            appntServiceObject.FieldProperties.Add("SaleId", fieldProperty);

            // The sale name is looked up only for a positive SaleId.
            if (appntServiceObject.SaleId > 0)
            {
                appntServiceObject.SaleName = listItemLookup.LookupItem("sale", appntServiceObject.SaleId).Name;
            }
            else
            {
                appntServiceObject.SaleName = string.Empty;
            }

            appntServiceObject.Location = (string)reader.GetValue(appntInfo.Location, out fieldProperty);
            appntServiceObject.FieldProperties.Add("Location", fieldProperty);

            // The stored short alarm value is converted into a TimeSpan lead time by
            // AppointmentImplementation.
            appntServiceObject.AlarmLeadTime = AppointmentImplementation.ConvertShortToTimeSpan((short)reader.GetValue(appntInfo.Alarm, out fieldProperty));
            appntServiceObject.FieldProperties.Add("Alarm", fieldProperty);

            fieldProperty = new FieldProperty(RightsFactory.Get(
                fieldProperty.FieldRight.Mask & EFieldRight.Read, fieldProperty.FieldRight.Reason), typeof(string), 0);
            appntServiceObject.FieldProperties.Add("SaleName", fieldProperty);
          
            return appntServiceObject;
        }

        /// <summary>
        /// Lists every non-document appointment whose task is linked to the heading, with no date
        /// window, owner filter or row limit.
        /// </summary>
        public static Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
        {
            TaskHeadingLinkTableInfo thlTableInfo = TablesInfo.GetTaskHeadingLinkTableInfo();
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            returnCommand.JoinRestriction.InnerJoin(appntInfo.TaskIdx.Equal(thlTableInfo.TaskId));
            // Only DocumentId = 0 is tested here. The document-type exclusion that
            // SetIncludeDocumentsRestriction adds is not applied.
            returnCommand.RestrictionAnd(thlTableInfo.HeadingId.Equal(S.Parameter(taskHeadingId)).And(appntInfo.DocumentId.Equal(S.Parameter(0))));

            return PopulateFromSelectCommand(returnCommand, -1);
        }

        /// <summary>
        /// Lists every document row whose template is under the template heading, for all contacts
        /// and owners, with no window or limit.
        /// </summary>
        public static Appointment[] GetDocumentAppointmentsByTemplateHeading(int templateHeadingId)
        {
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            DocTmplHeadingLinkTableInfo tableInfo = TablesInfo.GetDocTmplHeadingLinkTableInfo();

            Select returnCommand = AppointmentImplementation.GetAppointmentsListItemSelect(appntInfo, associateInfo);
            returnCommand.JoinRestriction.InnerJoin(appntInfo.TaskIdx.Equal(tableInfo.DocTmplId));
            // DocumentId > 0 and the heading filter are combined into one And term.
            returnCommand.RestrictionAnd(appntInfo.DocumentId.GreaterThan(S.Parameter(0)).And(tableInfo.HeadingId.Equal(S.Parameter(templateHeadingId))));
            return PopulateFromSelectCommand(returnCommand, -1);
        }

        /// <summary>
        /// Turns task ids into IN-list arguments, or returns null when they should not filter.
        /// Null, empty, and a single id of 0 or less all give null, so {0} means all tasks. Longer
        /// arrays pass through unchanged, so {0, 5} becomes IN (0, 5).
        /// </summary>
        private static Argument[] GetFilter(int[] ids)
        {
            if (ids != null && ids.Length > 0 && !(ids.Length == 1 && ids[0] <= 0))
            {
                return Argument.ToArgumentArray(ids);
            }
            return null;
        }

        /// <summary>
        /// Adds a restriction that excludes document appointments.
        /// Including documents is no longer supported.
        /// </summary>
        /// <param name="res">The restriction.</param>
        /// <param name="ati">The ati.</param>
        /// <param name="includeDocuments">if set to <c>true</c> an exception is thrown.</param>
        /// <returns></returns>
        internal static Restriction SetIncludeDocumentsRestriction(Restriction res, AppointmentTableInfo ati, bool includeDocuments)
        {
            // Passing true always throws SoIllegalOperationException.
            if (includeDocuments == true)
                throw new SoIllegalOperationException("Appointments can no longer be documents");

            // Removes the three document types and any row with a non-zero DocumentId, so both
            // kinds of document record are excluded. res is used without a null check; callers
            // apply SetDateRestriction first, which always returns a restriction.
            if (!(includeDocuments))
            {
                res = res.And(ati.Type.NotIn(S.Parameter(AppointmentType.Document), S.Parameter(AppointmentType.EmailDocument), S.Parameter(AppointmentType.FaxDocument)))
                    .And(ati.DocumentId.Equal(S.Parameter(0)));
            }
            return res;
        }

        /// <summary>
        /// Returns appointments where DoBy is set with the time window or EndDate is within, or if it spans the entire window
        /// </summary>
        internal static Restriction SetDateRestriction(Restriction res, AppointmentTableInfo ati, DateTime startTime, DateTime endTime)
        {
            // Matches an appointment that starts inside the window, or that starts at or before
            // startTime and ends at or after it. For a 09:00–17:00 window, 10:00–11:00 matches
            // through the first branch, 08:00–10:00 through the second, and 18:00–19:00 matches
            // neither.
            Restriction startTimeRestriction
                = ati.DoBy.Between(S.Parameter(startTime), S.Parameter(endTime))
                .Or(ati.EndDate.GreaterThan(S.Parameter(startTime)).Or(ati.EndDate.Equal(S.Parameter(startTime)))
                .And(ati.DoBy.LessThan(S.Parameter(startTime)).Or(ati.DoBy.Equal(S.Parameter(startTime)))));

            // With no existing restriction, the window becomes the whole restriction; otherwise it
            // is ANDed on.
            if (null != res)
                return res.And(startTimeRestriction);
            return startTimeRestriction;
        }
        /// <summary>
        /// Validates that active user has AccessLevel.READ to the calendar of given associateId.
        /// </summary>
        /// <param name="associateId"></param>
        private void ValidatePersonCalendarAccess(int associateId)
        {
            // Throws SoException when AppointmentUtility.HasCalendarAccess reports that the
            // logged-on associate has no access to the given associate's calendar.
            if (!(AppointmentUtility.HasCalendarAccess(SoContext.CurrentPrincipal.AssociateId, associateId)))
                throw new SoException("The logged on user is not allowed to view this calendar", true);
        }

        /// <summary>
        /// -1 means no row limit.
        /// </summary>
        private static Appointment[] PopulateFromSelectCommand(Select query)
        {
            return PopulateFromSelectCommand(query, -1);
        }

        /// <summary>
        /// Runs the query and returns one Appointment per distinct AppointmentId, in reader order.
        /// A null query gives an empty array.
        /// </summary>
        private static Appointment[] PopulateFromSelectCommand(Select query, int count)
        {
            // ids holds the boxed appointment ids already added. ArrayList.Contains compares by
            // value, so a repeated id is found.
            ArrayList ids = new ArrayList();
            ArrayList appntList = new ArrayList();

            if (query != null)
            {
                // The connection is opened before the command runs and closed in the finally
                // block, even when reading throws.
                SoConnection connection = ConnectionFactory.GetConnection();
                SoCommand command = connection.CreateCommand();
                connection.Open();
                command.SqlCommand = query;

                SoDataReader reader = null;
                try
                {
                    reader = command.ExecuteReader();
                    int c = 0;
                    while (reader.Read())
                    {
                        // c counts rows read, including duplicates that are then dropped, so the
                        // limit applies to rows rather than distinct appointments. With count 3
                        // and rows for ids 5, 5, 6, 7, the result is 5 and 6.
                        c++;
                        if (count > 0 && c > count)
                        {
                            break;
                        }
                        // Each row is mapped by AppointmentImplementation.PopulateFromSoDataReader
                        // before the duplicate check, so duplicate rows are still mapped.
                        Appointment appnt = AppointmentImplementation.PopulateFromSoDataReader(reader);
                        if (!(ids.Contains(appnt.AppointmentId)))
                        {
                            ids.Add(appnt.AppointmentId);
                            appntList.Add(appnt);
                        }
                    }
                }
                finally
                {
                    // The reader may be null if ExecuteReader threw, so it is closed only when it
                    // was created.
                    if (reader != null)
                        reader.Close();

                    command = null;

                    connection.Close();
                    connection = null;
                }
            }
            // Typed conversion of the list. It is empty when nothing matched or the query was
            // null.
            return (Appointment[])appntList.ToArray(typeof(Appointment));
        }

        #endregion
    }
}
