using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM
{
    public static class ProjectGuideUtility
    {
        /// <summary>
        /// Calculate the next milestone date for a project.
        /// </summary>
        public static async Task<NextDateInfo> CalculateNextMilestoneDateAsync(int projectId, CancellationToken cancellationToken = default)
        {
            // Each call resolves the plugin by name, so a replacement registered under
            // "nextmilestone" takes over all three methods.
            INextMilestonePlugin plugin = (INextMilestonePlugin)PluginFactory.Create(ClassFactory.ServiceProvider, typeof(INextMilestonePlugin), NextMilestone.ProviderName);
            return await plugin.CalculateNextMilestoneDateAsync(projectId, cancellationToken);
        }

        /// <summary>
        /// Get the date of the next milestone in a project.
        /// </summary>
        public static async Task<NextDateInfo> GetNextMilestoneDateAsync(int projectId, CancellationToken cancellationToken = default)
        {
            INextMilestonePlugin plugin = (INextMilestonePlugin)PluginFactory.Create(ClassFactory.ServiceProvider, typeof(INextMilestonePlugin), NextMilestone.ProviderName);
            return await plugin.GetNextMilestoneDateAsync(projectId, cancellationToken);
        }

        /// <summary>
        /// This method finds the date of the next milestone for each project (stored to NextMilestoneDate).
        /// This method is mainly used during employeeless day/night checks, and upgrade, as these will "lazy calculate" the nextmilestone dates when needed.
        /// You can also call this method manually if you wish it to be precalculated..
        /// </summary>
        public static async Task BatchUpdateNextMilestoneAsync(ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB, CancellationToken cancellationToken = default)
        {
            INextMilestonePlugin plugin = (INextMilestonePlugin)PluginFactory.Create(ClassFactory.ServiceProvider, typeof(INextMilestonePlugin), NextMilestone.ProviderName);
            await plugin.BatchUpdateNextMilestoneAsync(estimateCB, stepCB, cancellationToken);
        }

        /// <summary>
        /// Looks for activities with AutoStage = 1, if the activity is the last of the current status
        /// (ie. has the lowest rank of suggested appointments that are not closed). If that's the case
        /// we add a new activity suggested for the status with the highest rank, and is not registry type.
        /// The new activity is directly linked. (AssociateId)
        /// </summary>
        /// <param name="appointmentId">AppointmentId of closed activity</param>
        public static async Task<bool> OfferAutoNextStageOnApppointmentCompletedAsync(int appointmentId, CancellationToken cancellationToken = default)
        {

            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectTableInfo projectInfo = TablesInfo.GetProjectTableInfo();
            ProjTypeTableInfo projTypeInfo = TablesInfo.GetProjTypeTableInfo();
            ProjectTypeStatusLinkTableInfo linkInfo = TablesInfo.GetProjectTypeStatusLinkTableInfo();
            SuggestedAppointmentTableInfo suggAppntInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
            ProjStatusTableInfo projStatusInfo = TablesInfo.GetProjStatusTableInfo();

            int projectId = 0;
            int statusId = 0;

            // Check all aspects required to offer activity next stage
            ProjectRow.CustomSearch projSearcher = new ProjectRow.CustomSearch();
            projSearcher.JoinRestriction.InnerJoin(appntInfo.ProjectId.Equal(projSearcher.TableInfo.ProjectId));
            projSearcher.JoinRestriction.InnerJoin(projSearcher.TableInfo.TypeIdx.Equal(projTypeInfo.ProjTypeId));
            // Applies only to a completed, non-document activity in a project whose type has both
            // auto-advance and a guide enabled.
            projSearcher.Restriction =
                appntInfo.AppointmentId.Equal(S.Parameter(appointmentId))
                .And(appntInfo.DocumentId.Equal(S.Parameter(0)))
                .And(appntInfo.Status.Equal(S.Parameter(AppointmentStatus.Completed)))
                .And(projTypeInfo.IsAutoAdvance.Equal(S.Parameter(1)))
                .And(projTypeInfo.HasGuide.Equal(S.Parameter(1)));

            ProjectRow projectRow = await ProjectRow.GetFromCustomSearchAsync(projSearcher, cancellationToken);
            // The rights check uses the row returned by the search, so it runs before anything
            // else reads project data.
            if (!projectRow.Sentries.TableRight(projectRow.TableInfo).CanDo(ETableRight.Update))
            {
                return false; // User doesn't have rights to do this
            }

            projectId = projectRow.ProjectId;
            statusId = projectRow.StatusIdx;
            _ = projectRow.TypeIdx;

            // Get suggested appointment entry for last next stage
            int nextStatusId = await GetNextProjectStatusAsync(projectId, false, cancellationToken);
            // Zero means there is no later stage, so there is nothing to advance to.
            if (nextStatusId == 0)
            {
                return false;
            }

            Select appLastSelect = S.NewSelect("AutoStage last suggested appointment");
            appLastSelect.JoinRestriction.InnerJoin(appntInfo.SuggestedAppointmentId.Equal(suggAppntInfo.SuggestedAppointmentId));
            appLastSelect.JoinRestriction.InnerJoin(suggAppntInfo.ProjectTypeStatusLinkId.Equal(linkInfo.ProjectTypeStatusLinkId));
            appLastSelect.JoinRestriction.InnerJoin(linkInfo.ProjTypeId.Equal(projectInfo.TypeIdx));
            // The activity must be linked to a suggested appointment of the project's current
            // status; otherwise no row comes back.
            appLastSelect.Restriction =
                projectInfo.ProjectId.Equal(S.Parameter(projectId))
                .And(linkInfo.ProjStatusId.Equal(S.Parameter(statusId)))
                .And(appntInfo.AppointmentId.Equal(S.Parameter(appointmentId)))
                .And(appntInfo.DocumentId.Equal(S.Parameter(0)))
                ;
            appLastSelect.ReturnFields.Add(suggAppntInfo.SuggestedAppointmentId);
            appLastSelect.OrderBy.Add(suggAppntInfo.Rank, OrderBySortType.DESC);

            using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(appLastSelect, false, false, null, cancellationToken))
            {
                if (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    return await LastActivityOfStatusDoneAsync(projectId, statusId, qeh.Reader.GetInt32(suggAppntInfo.SuggestedAppointmentId), cancellationToken);
                }
                else
                {
                    return false;// Current activity is not suggested?
                }
            }
        }

        /// <summary>
        /// A crude check for whether this was the last activity of this status.
        /// Checks whether there are any other activities with higher rank for
        /// this status & project.
        /// </summary>
        static async Task<bool> LastActivityOfStatusDoneAsync(int projectId, int statusId, int suggestedAppointmentId, CancellationToken cancellationToken)
        {
            // The cheap rank check runs first; the status scan below only runs for the top-ranked
            // suggestion.
            if (!await IsLastActivityOfStatusAsync(projectId, statusId, suggestedAppointmentId, cancellationToken))
            {
                return false;
            }

            AppointmentTableInfo appntInfo = TablesInfo.GetAppointmentTableInfo();
            ProjectTableInfo projectInfo = TablesInfo.GetProjectTableInfo();
            ProjectTypeStatusLinkTableInfo linkInfo = TablesInfo.GetProjectTypeStatusLinkTableInfo();
            SuggestedAppointmentTableInfo suggAppntInfo = TablesInfo.GetSuggestedAppointmentTableInfo();


            // Finds every activity created from the same suggestion in this project and status.
            Select appLastSelect = S.NewSelect("AutoStage appnts");
            appLastSelect.JoinRestriction.InnerJoin(appntInfo.SuggestedAppointmentId.Equal(suggAppntInfo.SuggestedAppointmentId));
            appLastSelect.JoinRestriction.InnerJoin(suggAppntInfo.ProjectTypeStatusLinkId.Equal(linkInfo.ProjectTypeStatusLinkId));
            appLastSelect.JoinRestriction.InnerJoin(linkInfo.ProjTypeId.Equal(projectInfo.TypeIdx));
            appLastSelect.Restriction =
                linkInfo.ProjStatusId.Equal(S.Parameter(statusId))
                .And(appntInfo.ProjectId.Equal(S.Parameter(projectId)))
                .And(appntInfo.SuggestedAppointmentId.Equal(S.Parameter(suggestedAppointmentId)))
                ;

            appLastSelect.ReturnFields.Add(appntInfo.Status);
            appLastSelect.OrderBy.Add(suggAppntInfo.Rank, OrderBySortType.DESC);

            using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(appLastSelect, false, false, null, cancellationToken))
            {
                while (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    // the activity actually has some other status as well,
                    // so there are other activities higher up in the status'
                    // internal ranking, we're in the middle of finishing.
                    if (qeh.Reader.GetInt16(appntInfo.Status) != (short)AppointmentStatus.Completed)
                    {
                        return false;
                    }
                }
            }

            // Also true when no matching activity rows exist at all.
            return true;
        }

        /// <summary>
        /// A crude check for whether this was the last activity of this status.
        /// Checks whether there are any other activities with higher rank for
        /// this status & project.
        /// </summary>
        static async Task<bool> IsLastActivityOfStatusAsync(int projectId, int statusId, int suggestedAppointmentId, CancellationToken cancellationToken)
        {
            SuggestedAppointmentTableInfo suggAppntInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
            ProjectTableInfo projectInfo = TablesInfo.GetProjectTableInfo();
            ProjectTypeStatusLinkTableInfo linkInfo = TablesInfo.GetProjectTypeStatusLinkTableInfo();

            Select select = new Select();
            select.JoinRestriction.InnerJoin(suggAppntInfo.ProjectTypeStatusLinkId.Equal(linkInfo.ProjectTypeStatusLinkId));
            select.JoinRestriction.InnerJoin(linkInfo.ProjTypeId.Equal(projectInfo.TypeIdx));
            // Deleted suggestions are ignored, so only the highest-ranked live suggestion of the
            // status counts as last.
            select.Restriction =
                linkInfo.ProjStatusId.Equal(S.Parameter(statusId))
                .And(projectInfo.ProjectId.Equal(S.Parameter(projectId)))
                .And(suggAppntInfo.Deleted.Equal(S.Parameter(0)))
                ;
            select.ReturnFields.Add(suggAppntInfo.SuggestedAppointmentId);
            select.OrderBy.Add(suggAppntInfo.Rank, OrderBySortType.DESC);

            using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(select, false, false, null, cancellationToken))
            {
                // Only the first row, the highest rank, is compared; ties in rank make the outcome
                // depend on database order.
                if (await qeh.Reader.ReadAsync(cancellationToken) && qeh.Reader.GetInt32(suggAppntInfo.SuggestedAppointmentId) == suggestedAppointmentId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the next available stage for a project. I.e. for a two-step percent-stage project,
        /// this method will find the 2:nd stage, regardless of the current stage.
        /// </summary>
        /// <param name="projectId">The project ID.</param>
        /// <param name="includeCurrentStatus">If <c>true</c>, return the current project status as well.</param>
        public static async Task<int> GetNextProjectStatusAsync(int projectId, bool includeCurrentStatus, CancellationToken cancellationToken = default)
        {
            ProjectRow project = await ProjectRow.GetFromIdxProjectIdAsync(projectId, cancellationToken);
            ProjStatusRow currentStatus = await ProjStatusRow.GetFromIdxProjStatusIdAsync(project.StatusIdx, cancellationToken);

            ProjectTypeStatusLinkTableInfo linkInfo = TablesInfo.GetProjectTypeStatusLinkTableInfo();
            // The alias keeps the link table's Deleted column apart from the status table's own
            // Deleted column in the same result.
            linkInfo.Deleted.Alias = new Alias("ProjectTypeStageLinkDeleted");

            ProjStatusRows.CustomSearch query = new ProjStatusRows.CustomSearch();
            query.ReturnFields.Add(linkInfo.Deleted);
            query.JoinRestriction.InnerJoin(linkInfo.ProjStatusId.Equal(query.TableInfo.ProjStatusId));
            query.RestrictionAnd(linkInfo.ProjTypeId.Equal(S.Parameter(project.TypeIdx)));

            query.RestrictionAnd(query.TableInfo.Deleted.UnEqual(S.Parameter(1)));
            query.OrderBy.Add(query.TableInfo.Rank, OrderBySortType.ASC);

            if (includeCurrentStatus)
            {
                // Greater-or-equal lets the current status itself be returned when it is still
                // active for the type.
                query.RestrictionAnd(query.TableInfo.Rank.GreaterThanOrEqual(S.Parameter(currentStatus.Rank, true)));
            }
            else
            {
                query.RestrictionAnd(query.TableInfo.Rank.GreaterThan(S.Parameter(currentStatus.Rank, true)));
            }

            using (QueryExecutionHelper helper = await QueryExecutionHelper.ExecuteReaderAsync(query, false, false, null, cancellationToken))
            {
                // Rows are in ascending rank, so the first status whose type link is not deleted
                // is the nearest next stage.
                while (await helper.Reader.ReadAsync(cancellationToken))
                {
                    if (!Convert.ToBoolean(helper.Reader.GetInt16(linkInfo.Deleted)))
                    {
                        return helper.Reader.GetInt32(query.TableInfo.ProjStatusId);
                    }
                }
            }

            // Zero signals that no later active stage exists.
            return 0;
        }

    }
}
