/*
 * Works out sale guide scheduling and stage progression. Next-due-date work goes to the plugin
 * registered as "nextduedate", which is created anew for each call. Auto-advance runs as a chain
 * of checks. OfferAutoNextStageOnApppointmentCompletedAsync finds the completed appointment's
 * sale, asks GetNextSaleStageAsync whether a later stage exists, finds the suggested appointment
 * behind the appointment, and calls LastActivityOfStageDoneAsync. That method uses
 * IsLastActivityOfStageAsync to check that this suggested appointment has the highest rank in the
 * stage, then checks that every appointment made from it is completed. Each step runs its own
 * query and returns false as soon as a condition fails.
 */
using System;
using System.Data;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Plugins;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Helper methods for sale guides: next due dates and automatic advancement of sale stages.
    /// </summary>
    public static class SaleGuideUtility
    {
        public static async Task BatchUpdateNextDueDateAsync(ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB, CancellationToken cancellationToken = default)
        {
            // A fresh plugin instance is resolved for this call and not cached. The batch work,
            // progress reporting through both callbacks and cancellation are all handled by the
            // plugin.
            INextDueDatePlugin plugin = PluginFactory.Create(ClassFactory.ServiceProvider, typeof(INextDueDatePlugin), "nextduedate") as INextDueDatePlugin;
            await plugin.BatchUpdateNextDueDateAsync(estimateCB, stepCB, cancellationToken);
        }

        /// <summary>
        /// Explicitly calculates the next duedate of a sale.
        /// </summary>
        /// <param name="saleId"></param>
        public static async Task<NextDateInfo> CalculateNextDueDateAsync(int saleId, CancellationToken cancellationToken = default)
        {
            var plugin = PluginFactory.Create(ClassFactory.ServiceProvider, typeof(INextDueDatePlugin), "nextduedate") as INextDueDatePlugin;

            // The result comes straight from the plugin; this method adds no checks of its own.
            return await plugin.CalculateNextDueDateAsync(saleId, cancellationToken);
        }

        /// <summary>
        /// Gets the first appointment with NextDueDate cheched for a sale, ignoring already done activties.
        /// </summary>
        /// <param name="saleId"></param>
        /// <returns>NextDateInfo object with date info for first unfinished activity</returns>
        public static async Task<NextDateInfo> GetNextDueAppointmentDateAsync(int saleId, CancellationToken cancellationToken = default)
        {
            var plugin = PluginFactory.Create(ClassFactory.ServiceProvider, typeof(INextDueDatePlugin), "nextduedate") as INextDueDatePlugin;

            return await plugin.GetNextDueAppointmentDateAsync(saleId, cancellationToken);
        }



        /// <summary>
        /// Retrieves the sale associated with the given appointment and evaluates if it should be auto advanced to the next sale stage.
        /// </summary>
        /// <param name="appointmentId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>True if the sale should be advanced</returns>
        public static async Task<bool> OfferAutoNextStageOnApppointmentCompletedAsync(int appointmentId, CancellationToken cancellationToken = default)
        {
            var appntInfo = TablesInfo.GetAppointmentTableInfo();
            var saleInfo = TablesInfo.GetSaleTableInfo();
            var saleTypeInfo = TablesInfo.GetSaleTypeTableInfo();
            var stslInfo = TablesInfo.GetSaleTypeStageLinkTableInfo();
            var suggAppntInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
            var probInfo = TablesInfo.GetProbTableInfo();

            // These stay 0 only when the first query finds no row, and that case returns early, so
            // later code always sees values read from the database.
            int saleId = 0;
            int saleStageId = 0;
            int saleTypeId = 0;

            // find sale and the sale type to determine if the completed appointment is the last activity of the sale's current stage
            Select saleInfoSelect = S.NewSelect("GetSaleInfo");
            // The inner joins drop appointments with no sale and sales whose sale type row is
            // missing, so such appointments never qualify.
            saleInfoSelect.JoinRestriction.InnerJoin(appntInfo.SaleId.Equal(saleInfo.SaleId));
            saleInfoSelect.JoinRestriction.InnerJoin(saleInfo.SaleTypeId.Equal(saleTypeInfo.SaleTypeId));

            // Every condition must hold at once. Any miss yields no row, and the method returns
            // false.
            saleInfoSelect.Restriction = appntInfo.AppointmentId.Equal(S.Parameter(appointmentId))
                                        .And(appntInfo.DocumentId.Equal(S.Parameter(0))) // used by checklists
                                        .And(appntInfo.Status.Equal(S.Parameter(AppointmentStatus.Completed))) // must be completed
                                        .And(saleTypeInfo.IsAutoAdvance.Equal(S.Parameter(1))) // must be a "hop" type
                                        .And(saleTypeInfo.HasGuide.Equal(S.Parameter(1)))      // must have a guide
                                        .And(saleInfo.Status.UnEqual(S.Parameter(SaleStatus.Stalled)));      // must not be stalled

            // ProbabilityIdx holds the sale's current stage id, which is later matched against the
            // stage link's StageId.
            saleInfoSelect.ReturnFields.Add(new Argument[] { saleInfo.SaleId, saleInfo.ProbabilityIdx, saleInfo.SaleTypeId });

            using (var qeh = await QueryExecutionHelper.ExecuteReaderAsync(saleInfoSelect, false, false, null, cancellationToken))
            {
                if (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    saleId = qeh.Reader.GetInt32(saleInfo.SaleId);
                    saleStageId = qeh.Reader.GetInt32(saleInfo.ProbabilityIdx);
                    saleTypeId = qeh.Reader.GetInt32(saleInfo.SaleTypeId);
                }
                else
                {
                    return false;
                }
            }

            // includeCurrentStage is false, so only stages ranked strictly above the current one
            // count. A result of 0 means there is nowhere to advance to, and the remaining queries
            // are skipped.
            var nextSaleStageId = await GetNextSaleStageAsync(saleId, false, cancellationToken);
            if (nextSaleStageId == 0)
            {
                // sale is already at the last sale stage of its sale type
                return false;
            }

            // are all the siblings activities (to the one completed) already completed?
            // (all activities with the same "rank" as the completed one linked to the sale's stage)
            Select selAppnts = S.NewSelect("AutoStage last suggested appointment");
            // The joins run from appointment to suggested appointment to stage link to the sale's
            // sale type. An appointment not created from a suggested appointment of this sale type
            // and stage gives no row, and the method returns false at the end.
            selAppnts.JoinRestriction.InnerJoin(appntInfo.SuggestedAppointmentId.Equal(suggAppntInfo.SuggestedAppointmentId));
            selAppnts.JoinRestriction.InnerJoin(suggAppntInfo.SaleTypeStageLinkId.Equal(stslInfo.SaleTypeStageLinkId));
            selAppnts.JoinRestriction.InnerJoin(stslInfo.SaleTypeId.Equal(saleInfo.SaleTypeId));
            selAppnts.Restriction = saleInfo.SaleId.Equal(S.Parameter(saleId))
                    .And(stslInfo.StageId.Equal(S.Parameter(saleStageId)))
                    .And(appntInfo.AppointmentId.Equal(S.Parameter(appointmentId)))
                    .And(appntInfo.DocumentId.Equal(S.Parameter(0)));
            selAppnts.ReturnFields.Add(suggAppntInfo.SuggestedAppointmentId);
            // The highest-ranked match is read first, and only that row's SuggestedAppointmentId
            // is passed on.
            selAppnts.OrderBy.Add(suggAppntInfo.Rank, OrderBySortType.Desc);

            using (var qeh = await QueryExecutionHelper.ExecuteReaderAsync(selAppnts, false, false, null, cancellationToken))
            {
                if (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    return await LastActivityOfStageDoneAsync(saleId, saleStageId, qeh.Reader.GetInt32(suggAppntInfo.SuggestedAppointmentId), cancellationToken);
                }
            }

            return false;
        }
        /// <summary>
        /// Checks if an activity is the last of the stage and if no other activities are uncompleted
        /// </summary>
        /// <remarks>
        /// Suggested appointments marked for deletion are ignored.
        /// This method sides under the same asuumption as IsLastActivityOfStageAsync.
        /// </remarks>
        /// <param name="saleId"></param>
        /// <param name="stageId"></param>
        /// <param name="suggestedAppointmentId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static async Task<bool> LastActivityOfStageDoneAsync(int saleId, int stageId, int suggestedAppointmentId, CancellationToken cancellationToken = default)
        {
            // The rank check runs first. If the activity is not the highest-ranked in the stage,
            // no status query is made.
            if (await IsLastActivityOfStageAsync(saleId, stageId, suggestedAppointmentId, cancellationToken) == false)
            {
                return false;
            }

            var suggAppntInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
            var stslInfo = TablesInfo.GetSaleTypeStageLinkTableInfo();
            var appntInfo = TablesInfo.GetAppointmentTableInfo();
            var saleInfo = TablesInfo.GetSaleTableInfo();

            // are all the nonrelated siblings activities (all activities with the same "rank" as the completed one linked to the sale's stage) already completed?
            Select selAppnts = S.NewSelect("AutoStage appnts");
            selAppnts.JoinRestriction.InnerJoin(appntInfo.SuggestedAppointmentId.Equal(suggAppntInfo.SuggestedAppointmentId));
            selAppnts.JoinRestriction.InnerJoin(suggAppntInfo.SaleTypeStageLinkId.Equal(stslInfo.SaleTypeStageLinkId));
            selAppnts.JoinRestriction.InnerJoin(stslInfo.SaleTypeId.Equal(saleInfo.SaleTypeId));
            // Selects the status of every appointment of this sale that was created from the given
            // suggested appointment within this stage.
            selAppnts.Restriction = stslInfo.StageId.Equal(S.Parameter(stageId))
                .And(appntInfo.SaleId.Equal(S.Parameter(saleId)))
                .And(appntInfo.SuggestedAppointmentId.Equal(S.Parameter(suggestedAppointmentId)));
            selAppnts.ReturnFields.Add(appntInfo.Status);
            selAppnts.OrderBy.Add(suggAppntInfo.Rank, OrderBySortType.Desc);

            using (var qeh = await QueryExecutionHelper.ExecuteReaderAsync(selAppnts, false, false, null, cancellationToken))
            {
                // Every row is checked, so the rank ordering does not change the outcome. One
                // appointment that is not completed returns false, and zero rows fall through to
                // true.
                while (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    // The status is read as a 16-bit value and cast to AppointmentStatus before
                    // the comparison.
                    if ((AppointmentStatus)qeh.Reader.GetInt16(appntInfo.Status) != AppointmentStatus.Completed)
                    {
                        return false;
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Checks if an activiy is the last of the stage
        /// </summary>
        /// <remarks>
        /// Suggested appointments marked for deletion are ignored.
        /// Sides under the same asuumption as WorkflowTaskTypeSaleStage.UpdateProgress and FinalizeUpdateProgress.
        /// Only one Activity is expected per rank.
        /// </remarks>
        /// <param name="saleId"></param>
        /// <param name="stageId"></param>
        /// <param name="suggestedAppointmentId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        private static async Task<bool> IsLastActivityOfStageAsync(int saleId, int stageId, int suggestedAppointmentId, CancellationToken cancellationToken)
        {
            var suggAppntInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
            var stslInfo = TablesInfo.GetSaleTypeStageLinkTableInfo();
            var saleInfo = TablesInfo.GetSaleTableInfo();

            // figure out wether suggestedAppointment is the last activity of the stage (based on rank)
            var selStageActivities = new Select();
            // The stage's activities are found through the sale's sale type: suggested appointment
            // to stage link to sale, restricted to this sale and stage.
            selStageActivities.JoinRestriction.InnerJoin(suggAppntInfo.SaleTypeStageLinkId.Equal(stslInfo.SaleTypeStageLinkId));
            selStageActivities.JoinRestriction.InnerJoin(stslInfo.SaleTypeId.Equal(saleInfo.SaleTypeId));
            // Deleted suggested appointments are excluded, so a deleted one can neither count as
            // the last activity nor hide the real last one.
            selStageActivities.Restriction = stslInfo.StageId.Equal(S.Parameter(stageId))
                .And(saleInfo.SaleId.Equal(S.Parameter(saleId)))
                .And(suggAppntInfo.Deleted.Equal(S.Parameter(0)));

            selStageActivities.ReturnFields.Add(suggAppntInfo.SuggestedAppointmentId);
            selStageActivities.OrderBy.Add(suggAppntInfo.Rank, OrderBySortType.Desc);

            using (var qeh = await QueryExecutionHelper.ExecuteReaderAsync(selStageActivities, false, false, null, cancellationToken))
            {
                // Only the top row counts. With ranks 1, 2 and 3 in the stage, true comes back
                // only for the id at rank 3. An empty stage returns false.
                if (await qeh.Reader.ReadAsync(cancellationToken) &&
                    qeh.Reader.GetInt32(suggAppntInfo.SuggestedAppointmentId) == suggestedAppointmentId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the next SaleStage linked to the current SaleType
        /// </summary>
        /// <param name="saleId">SaleId of the Sale to serach SaleType from</param>
        /// <returns>Returns 0 if no sales type for the sale is found, or if no next stage is found</returns>
        public static async Task<int> GetNextSaleStageAsync(int saleId, bool includeCurrentStage, CancellationToken cancellationToken = default)
        {
            //Get Sale
            var sale = await SaleRow.GetFromIdxSaleIdAsync(saleId, cancellationToken);

            //Get current sale stage
            var currentStage = await ProbRow.GetFromIdxProbIdAsync(sale.ProbabilityIdx, cancellationToken);

            var stsl = TablesInfo.GetSaleTypeStageLinkTableInfo();
            // The alias keeps the link's Deleted column apart from the stage's own Deleted column,
            // so each can be read separately.
            stsl.Deleted.Alias = new Alias("SaleTypeStageLinkDeleted");  // need to ensure unique names for all returnfields

            var query = new ProbRows.CustomSearch();

            query.ReturnFields.Add(stsl.Deleted);
            // Each stage is joined to its stage links, and the next restriction keeps only links
            // for the sale's sale type.
            query.JoinRestriction.InnerJoin(stsl.StageId.Equal(query.TableInfo.ProbId));
            query.RestrictionAnd(stsl.SaleTypeId.Equal(S.Parameter(sale.SaleTypeId)));
            // Deleted stages are dropped in the query, while deleted links are skipped later
            // during reading.
            query.RestrictionAnd(query.TableInfo.Deleted.UnEqual(S.Parameter(1)));

            // Ascending rank makes the first acceptable row the nearest following stage.
            query.OrderBy.Add(query.TableInfo.Rank, OrderBySortType.Asc);

            // With includeCurrentStage set, the current stage itself can be returned; otherwise
            // only higher ranks qualify.
            if (includeCurrentStage)
            {
                query.RestrictionAnd(query.TableInfo.Rank.GreaterThanOrEqual(S.Parameter(currentStage.Rank, true)));
            }
            else
            {
                query.RestrictionAnd(query.TableInfo.Rank.GreaterThan(S.Parameter(currentStage.Rank, true)));
            }

            //Get first sale stage linked to our sale type
            using (var helper = await QueryExecutionHelper.ExecuteReaderAsync(query, false, false, null, cancellationToken))
            {
                while (await helper.Reader.ReadAsync(cancellationToken))
                {
                    // Any nonzero link Deleted value counts as deleted. Example: current rank 20,
                    // stages at ranks 30 and 40, and the link for 30 deleted. Without the current
                    // stage the result is the ProbId at rank 40; if both links were deleted, the
                    // result is 0.
                    if (!Convert.ToBoolean(helper.Reader.GetInt16(stsl.Deleted)))
                    {
                        return helper.Reader.GetInt32(query.TableInfo.ProbId);
                    }
                }
            }

            //No next stage found
            return 0;
        }
    }
}
