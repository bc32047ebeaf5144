/*
 * Handles the members of one selection: deleting them in batches, loading member rows by id in
 * batches, and testing whether a selection is empty. It also turns a table number into its table
 * name or id field name. The SentryIsIgnored flag is either kept in a static field shared by every
 * self-backed instance, or forwarded to the ISentryIgnored passed to the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;

namespace ZenreTix.Selection.Services.Implementation
{
#pragma warning disable 1591
    class CommonSelection : ISentryIgnored
    {
        /// <summary>
        /// Static, so every instance built without a delegate reads and writes this one shared
        /// value.
        /// </summary>
        protected static bool _sentryIsIgnored;
        private ISentryIgnored _sentryIgnored;

        public CommonSelection(ISentryIgnored sentryIgnored)
        {
            // A null argument makes the instance its own backing store for SentryIsIgnored.
            if (sentryIgnored == null)
                _sentryIgnored = this;
            else
                _sentryIgnored = sentryIgnored;
        }

        public bool SentryIsIgnored
        {
            set
            {
                if (_sentryIgnored == this)
                    _sentryIsIgnored = value;
                else
                    _sentryIgnored.SentryIsIgnored = value;
            }
            get { return _sentryIgnored == this ? _sentryIsIgnored : _sentryIgnored.SentryIsIgnored; }
        }

        public int DeleteMembers(int selectionId, int[] selectionMembersIds)
        {
            // Checks ids against the database in chunks of 1000 and keeps only those that belong
            // to selectionId. For 2500 ids this runs queries of 1000, 1000 and 500 ids, and it
            // drops ids that are in another selection or no longer exist.
            var batchIdsToDelete =
                selectionMembersIds
                    .Batch(1000).SelectMany(b => S.NewSelect<SelectionMemberTableInfo>(t =>
                        t.SelectionmemberId.In(b) & t.SelectionId.Equal(selectionId))
                    .Records(t => t.SelectionmemberId).Select(r => r.Table.SelectionmemberId[r]))
                    .ToArray();

            if (batchIdsToDelete.Length > 0)
            {
                // Counters change only when something is deleted, and by the number actually
                // found: if 2400 of 2500 ids are present, the member count drops by 2400.
                DatabaseOperations.GetCurrent().BulkDelete(QuadaDor.GetCurrent().Dictionary["selectionmember"], batchIdsToDelete);
                SelectionLastUsageHelper.UpdateLastMembershipChange(selectionId);
                SelectionLastUsageHelper.IncrementMemberCount(selectionId, -batchIdsToDelete.Length);
            }

            // Returns the number of matched ids, which can be less than the input length, and is 0
            // for empty input.
            return batchIdsToDelete.Length;
        }

        public SelectionMemberRows GetSelectionMemberRowsFromMemberIds(int selectionId, int[] selectionMemberIds)
        {
            // Set up the SelectionMemberRows to return
            var selectionMemberRows = SelectionMemberRows.CreateNew();

            // Set up the Custom Search Class
            var sms = new SelectionMemberRows.CustomSearch();

            // Retrieve Ids in batches of 100
            foreach (var argumentsBatch in GetSelectionMemberIdAsArguments(selectionMemberIds))
            {
                // Set up Restrictions for Query
                sms.Restriction = sms.TableInfo.SelectionId.Equal(S.Parameter(selectionId));
                // Reassigning Restriction on each pass means the reused search holds only the
                // current batch's ids.
                sms.RestrictionAnd(sms.TableInfo.SelectionmemberId.In(argumentsBatch));

                // Add retrieved rows to returned collection
                foreach (SelectionMemberRow smr in sms.ToSelectionMemberRows())
                {
                    selectionMemberRows.Add(smr);
                }
            }

            // Return Rows
            return selectionMemberRows;
        }

        public bool IsSelectionEmpty(int selectionId, Data.SelectionType selectionType, string targetTableName)
        {
            bool isEmpty = true;
            // A dynamic selection counts as non-empty when the find agent returns any restriction
            // for its criteria, without counting member rows.
            if (selectionType == Data.SelectionType.Dynamic)
            {
                using (var agent = new FindAgent())
                {
                    // Builds the prog id by suffixing the target table name, so a table X gives
                    // XDynamicSelection.
                    string dynamicSelectionProgId = string.Format("{0}DynamicSelection", targetTableName);
                    string dynamicSelectionCriteria = string.Format("selection={0}", selectionId);
                    var restrictionResult = agent.GetCriteriaInformation("criteria", dynamicSelectionProgId, dynamicSelectionCriteria, new string[0]);
                    if (restrictionResult.Restrictions.Length > 0)
                        isEmpty = false;
                }
            }
            else
            {
                var selTbInfo = TablesInfo.GetSelectionMemberTableInfo();
                var smIds = new SelectionMemberRow.CustomSearch();
                smIds.Restriction = smIds.TableInfo.SelectionId.Equal(S.Parameter(selectionId));
                smIds.ReturnFields.Add(smIds.TableInfo.SelectionmemberId);
                // Only the member id column is requested. The selection counts as empty when the
                // row returned by the search reports IsNew.
                isEmpty = SelectionMemberRow.GetFromCustomSearch(smIds).IsNew;
            }
            return isEmpty;
        }

        /// <summary>
        /// A lazy iterator: 250 ids yield arrays of 100, 100 and 50 parameters, and empty input
        /// yields nothing.
        /// </summary>
        private IEnumerable<Argument[]> GetSelectionMemberIdAsArguments(int[] selectionMemberIds)
        {
            var arguments = new List<Argument>();
            for (int i = 0; i < selectionMemberIds.Length; i++)
            {
                Argument argument = S.Parameter(selectionMemberIds[i]);
                arguments.Add(argument);

                if (arguments.Count == 100)
                {
                    // ToArray copies the batch before Clear, so the same list can be reused for
                    // the next batch.
                    yield return arguments.ToArray();

                    arguments.Clear();
                }
            }

            // Return any remaining
            if (arguments.Count > 0)
            {
                yield return arguments.ToArray();
            }
        }

        public string GetIdFieldFromtargetTableNumber(int targetTableNumber)
        {
            var dictionary = QuadaDor.GetCurrent().Dictionary;
            ZenreTix.Data.Dictionary.SoTable tblElem = dictionary.GetFromTableNumber(targetTableNumber);
            // Appends "Id" to the table name, so a table named selectionmember gives
            // selectionmemberId.
            return tblElem.Name + "Id";
        }

        public string GetTableNameFromTableNumber(int targetTableNumber)
        {
            var dictionary = QuadaDor.GetCurrent().Dictionary;
            ZenreTix.Data.Dictionary.SoTable tblElem = dictionary.GetFromTableNumber(targetTableNumber);
            return tblElem.Name;
        }

    }
#pragma warning restore 1591
}
