/*
 * Finds the earliest open milestone activity of a project and stores its date and id on the
 * project row. NextDateBase builds the shared query: activities not completed, owned by an
 * employee, with DocumentId 0 and a set date, keeping standalone or mother rows only, sorted by a
 * subclass-chosen field and then by date; GetNextDateAsync reads just the first row. NextMilestone
 * narrows this to milestones, either for one project or for all projects at once, and falls back
 * to the project end date with appointment id 0 when no open milestone exists.
 * NextMilestoneDateInfo holds a project's stored values during the batch run.
 */
using System;
using System.Collections.Generic;
using ZenreTix;
using SO = ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Private;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM
{
    public abstract class NextDateBase
    {
        /// <summary>
        /// Supplies the first sort key of the shared query, ahead of ActiveDate; NextMilestone
        /// returns ProjectId.
        /// </summary>
        protected abstract FieldInfo GetOrderbyField(AppointmentTableInfo tableInfo);

        /// <summary>
        /// Returns a query that still needs caller restrictions; the sort key comes from
        /// GetOrderbyField, not from the orderBy argument.
        /// </summary>
        protected Select GetQuery(AppointmentTableInfo appInfo, FieldInfo orderBy)
        {
            AssociateTableInfo empInfo = TablesInfo.GetAssociateTableInfo();
            Select query = S.NewSelect();
            query.ReturnFields.Add(appInfo.AppointmentId, appInfo.ActiveDate, appInfo.SaleId, appInfo.ProjectId);
            query.JoinRestriction.InnerJoin(appInfo.AssociateId.Equal(empInfo.AssociateId));
            // An activity counts only if it is not Completed, its owner's associate type is
            // Employee, it has DocumentId 0 and its ActiveDate is not DateTime.MinValue.
            query.Restriction =
                appInfo.Status.UnEqual(S.Parameter((int)AppointmentStatus.Completed))
                .And(empInfo.Type.Equal(S.Parameter((uint)AssociateType.Employee)))
                .And(appInfo.DocumentId.Equal(S.Parameter(0)))
                .And(appInfo.ActiveDate.UnEqual(S.Parameter(DateTime.MinValue)))
                ;
            // Keeps rows with MotherId 0 or MotherId equal to their own id, so child occurrences
            // of a repeated activity are left out.
            query.RestrictionAnd(
                appInfo.MotherId.Equal(S.Parameter(0))
                .Or(appInfo.MotherId.Equal(appInfo.AppointmentId))
                );
            query.OrderBy.Add(GetOrderbyField(appInfo), OrderBySortType.ASC);
            // Both keys sort ascending, so within one value of the first key the earliest date
            // comes first.
            query.OrderBy.Add(appInfo.ActiveDate, OrderBySortType.ASC);
            return query;
        }

        /// <summary>
        /// ANDs the caller's restriction onto the shared query and reads only the first row; with
        /// no matching row it returns id 0 and DateTime.MinValue.
        /// </summary>
        protected async Task<NextDateInfo> GetNextDateAsync(AppointmentTableInfo appInfo, FieldInfo orderBy, Restriction restriction, CancellationToken cancellationToken = default)
        {
            DateTime nextDate = DateTime.MinValue;
            int id = 0;

            Select query = GetQuery(appInfo, orderBy);
            query.RestrictionAnd(restriction);
            using (ZenreTix.Data.QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(query, false, false, null, cancellationToken))
            {
                if (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    nextDate = qeh.Reader.GetDateTime(appInfo.ActiveDate);
                    id = qeh.Reader.GetInt32(appInfo.AppointmentId);
                }
            }
            return new NextDateInfo(id, nextDate);
        }
    }

    /// <summary>
    /// A plugin that calculates next milestone
    /// </summary>
    [NextMilestonePlugin("nextmilestone", int.MinValue / 2)]
    public class NextMilestone
        :
        NextDateBase,
        INextMilestonePlugin
    {
        /// <summary>
        /// String used to lookup this plugin in the plugin factory
        /// </summary>
        public const string ProviderName = "nextmilestone";

        /// <summary>
        /// Calculate the date of next milestone, and also the appointment id corrisponding to that milestone date.
        /// </summary>
        /// <param name="projectId">The project id.</param>
        public async Task<NextDateInfo> CalculateNextMilestoneDateAsync(int projectId, CancellationToken cancellationToken = default)
        {
            NextDateInfo nextMilestoneInfo = await GetNextMilestoneDateAsync(projectId, cancellationToken);
            // DateTime.MinValue means no open milestone was found; the project's EndDate is used
            // instead and the id stays 0, e.g. no milestones and EndDate 2020-06-30 gives (0,
            // 2020-06-30).
            if (nextMilestoneInfo.Date == DateTime.MinValue)
            {
                ProjectRow project = await ProjectRow.GetFromIdxProjectIdAsync(projectId, cancellationToken);
                nextMilestoneInfo.Date = project.EndDate;
            }

            return nextMilestoneInfo;
        }

        protected override FieldInfo GetOrderbyField(AppointmentTableInfo tableInfo)
        {
            // Sorting by project first lets the batch update treat the first row of each project
            // as its earliest milestone.
            return tableInfo.ProjectId;
        }

        /// <summary>
        /// This method finds the date of the next milestone for each project (stored to NextMilestoneDate).
        /// This method is mainly used during employeeless day/night checks, and upgrade, as these will "lazy calculate" the nextmilestone dates when needed.
        /// You can also call this method manually if you wish it to be precalculated..
        /// </summary>
        public async Task BatchUpdateNextMilestoneAsync(ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB, CancellationToken cancellationToken = default)
        {
            using (ConnectionFactory.BeginUseRawConnection())
            {
                // Maps project id to the values currently stored on it; 1000 is only the starting
                // capacity.
                Dictionary<int, NextMilestoneDateInfo> projects = new Dictionary<int, NextMilestoneDateInfo>(1000);

                ProjectTableInfo projectInfo = TablesInfo.GetProjectTableInfo();
                AppointmentTableInfo appInfo = TablesInfo.GetAppointmentTableInfo();

                Select query = S.NewSelect(ProviderName);
                query.ReturnFields.Add(projectInfo.ProjectId, projectInfo.EndDate, projectInfo.NextMilestoneDate, projectInfo.NmdAppointmentId);
                int counter = 0;
                QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(query, true, false, null, cancellationToken);
                using (qeh)
                {
                    while (await qeh.Reader.ReadAsync(cancellationToken))
                    {
                        counter++;
                        // Dictionary.Add throws if the same project id were read twice.
                        projects.Add(qeh.Reader.GetInt32(projectInfo.ProjectId),
                            new NextMilestoneDateInfo(
                                qeh.Reader.GetDateTime(projectInfo.EndDate),
                                qeh.Reader.GetDateTime(projectInfo.NextMilestoneDate),
                                qeh.Reader.GetInt32(projectInfo.NmdAppointmentId)
                                ));
                    }
                }

                // Project id of the previous row; starts at 0 so the first row always counts as a
                // new project.
                int tmpProjId = 0;
                // This query is limited to milestone activities, like
                // GetNextMilestoneDateAsync, so only an open milestone can set the date here.
                Select appQuery = GetQuery(appInfo, appInfo.ProjectId);
                appQuery.ReturnFields.Add(appInfo.AppointmentId);
                appQuery.JoinRestriction.InnerJoin(appInfo.ProjectId.Equal(projectInfo.ProjectId));
                appQuery.RestrictionAnd(appInfo.IsMilestone.Equal(S.Parameter(1)));

                // The estimate is the number of projects; stepCB is then called once per project
                // handled in either loop below.
                if (estimateCB != null)
                    estimateCB(projects.Count);
                using (DisableDbFunctions.Begin(DbAutoFunction.All))
                {
                    // The reader is reused for the second query after the first one has been
                    // disposed.
                    qeh = await QueryExecutionHelper.ExecuteReaderAsync(appQuery, false, false, null, cancellationToken);
                    using (qeh)
                    {
                        while (await qeh.Reader.ReadAsync(cancellationToken))
                        {
                            int projId = qeh.Reader.GetInt32(appInfo.ProjectId);
                            int appId = qeh.Reader.GetInt32(appInfo.AppointmentId);
                            // Rows come sorted by project then date, so only the first row of each
                            // project is used and later rows of the same project are skipped.
                            if (tmpProjId != projId)
                            {
                                tmpProjId = projId;
                                NextMilestoneDateInfo milestoneDateInfo = null;

                                if (projects.TryGetValue(projId, out milestoneDateInfo))
                                {
                                    DateTime nextMilestoneDate = qeh.Reader.GetDateTime(appInfo.ActiveDate);
                                    // Writes only when the stored date or appointment id differs,
                                    // e.g. stored (2024-03-01, 17) and found (2024-03-01, 17)
                                    // causes no update, found (2024-02-10, 22) does.
                                    if ((nextMilestoneDate != milestoneDateInfo.NextMilestoneDate) || (milestoneDateInfo.NmdAppointmentId != appId))
                                    {
                                        // store 
                                        Update update = S.NewUpdate(ProviderName);
                                        update.SetPrimaryKey(projectInfo.ProjectId);
                                        update.SetPrimaryKeyValue(S.Parameter(projId));
                                        update.FieldValuePairs.Add(projectInfo.NextMilestoneDate, S.Parameter(nextMilestoneDate));
                                        update.FieldValuePairs.Add(projectInfo.NmdAppointmentId, S.Parameter(appId));
                                        await QueryExecutionHelper.ExecuteNonQueryAsync(update, false, null, cancellationToken);
                                    }
                                }
                                // Removing the project, found or not, leaves in the dictionary
                                // only projects that had no open milestone row.
                                projects.Remove(projId);

                                if (stepCB != null)
                                    stepCB();
                            }
                        }
                    }

                    // Projects left here have no open milestone, so they get EndDate and
                    // appointment id 0, matching the fallback in CalculateNextMilestoneDateAsync.
                    foreach (KeyValuePair<int, NextMilestoneDateInfo> item in projects)
                    {
                        int projId = item.Key;
                        NextMilestoneDateInfo milestoneDateInfo = item.Value;
                        DateTime endDate = milestoneDateInfo.EndDate;
                        // Skips the write when the project already holds its end date with id 0.
                        if (endDate != milestoneDateInfo.NextMilestoneDate || milestoneDateInfo.NmdAppointmentId != 0)
                        {
                            // store
                            Update update = S.NewUpdate(ProviderName);
                            update.SetPrimaryKey(projectInfo.ProjectId);
                            update.SetPrimaryKeyValue(S.Parameter(projId));
                            update.FieldValuePairs.Add(projectInfo.NextMilestoneDate, S.Parameter(endDate));
                            update.FieldValuePairs.Add(projectInfo.NmdAppointmentId, S.Parameter(0));
                            await QueryExecutionHelper.ExecuteNonQueryAsync(update, false, null, cancellationToken);
                        }
                        if (stepCB != null)
                            stepCB();
                    }
                }
            }
        }

        /// <summary>
        /// Search for the next milestone date.
        /// </summary>
        public async Task<NextDateInfo> GetNextMilestoneDateAsync(int projectId, CancellationToken cancellationToken = default)
        {
            AppointmentTableInfo appInfo  = TablesInfo.GetAppointmentTableInfo();

            // Filters the shared query to one project's milestone activities; with ProjectId as
            // first sort key the earliest such date wins.
            return await GetNextDateAsync(appInfo, appInfo.ProjectId, appInfo.ProjectId.Equal(S.Parameter(projectId)).And(appInfo.IsMilestone.Equal(S.Parameter(1))), cancellationToken);
        }
    }

    /// <summary>
    /// A container with next milestone date, the end date, and the appointment id of the next milestone activity.
    /// </summary>
    /// <seealso cref="DbProject.NextMilestoneDate" />
    /// <seealso cref="DbProject.NmdAppointmentId" />
    public class NextMilestoneDateInfo
    {
        /// <summary>
        /// The end date of the project
        /// </summary>
        public DateTime EndDate;

        /// <summary>
        /// Next milestone date
        /// </summary>
        public DateTime NextMilestoneDate;

        /// <summary>
        /// AppointmentId of the next milestone
        /// </summary>
        public int NmdAppointmentId;

        /// <summary>
        /// Constructor with default parameters
        /// </summary>
        /// <param name="endDate">The end date of the project.</param>
        /// <param name="nextMilestoneDate">Next milestone date.</param>
        /// <param name="nmdAppointmentId">The next milestone id.</param>
        public NextMilestoneDateInfo(DateTime endDate, DateTime nextMilestoneDate, int nmdAppointmentId)
        {
            EndDate = endDate;
            NextMilestoneDate = nextMilestoneDate;
            NmdAppointmentId = nmdAppointmentId;
        }

        /// <summary>
        /// Returns a string with the end date.
        /// </summary>
        /// <returns>"EndDate: EndDate"</returns>
        public override string ToString()
        {
            // Includes only EndDate; the milestone date and appointment id are not shown.
            return "EndDate: " + EndDate.ToString();
        }
    }
}
