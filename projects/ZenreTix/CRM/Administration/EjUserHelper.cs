/*
 * Static database helpers for a single user. They count rows that name the user as category
 * master, mail filter new owner or escalation delegate, kick the user's active logins, and rebuild
 * the user's category memberships from the groups of an associate. Each method builds and runs its
 * own select, update or delete through S, so the methods share no state and can be called in any
 * order. The nested CategoryMembership class carries one membership's database id, weight and
 * group origin while memberships are merged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Private;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Administration
{
    public class EjUserHelper
    {
        /// <summary>
        /// Counts category rows whose CategoryMaster equals the user id by reading every matching
        /// row and counting them as they are read, rather than with an SQL count.
        /// </summary>
        public static int CategoryMasterCount(int ejUserId)
        {
            var ejCategoryInfo = TablesInfo.GetEjCategoryTableInfo();
            var select = S.NewSelect("IsCategoryMaster");
            select.ReturnFields.Add(ejCategoryInfo.EjCategoryId);
            select.RestrictionAnd(ejCategoryInfo.CategoryMaster.Equal(S.Parameter(ejUserId)));

            return select.ExecuteReader(false).Count();
        }

        /// <summary>
        /// Reads the Action of every filter whose NewOwner is the user and counts only values with
        /// bit 1 set. For example, actions 3 and 5 are counted, while 2 and 4 are not.
        /// </summary>
        public static async Task<int> MailFilterDependentCountAsync(int ejUserId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var msFilterTableInfo = TablesInfo.GetMsFilterTableInfo();
            var select = S.NewSelect("IsMailFilterDependent");
            select.ReturnFields.Add(msFilterTableInfo.Action);
            select.RestrictionAnd(msFilterTableInfo.NewOwner.Equal(S.Parameter(ejUserId)));

            // low prio for now so no sql method for this
            return await select.ExecuteReaderAsync(false, cancellationToken).Select(soDataRecord => soDataRecord.GetInt32(msFilterTableInfo.Action)).CountAsync(action => (action & 1) != 0, cancellationToken);
        }

        /// <summary>
        /// Counts ticket alerts whose DelegateTo is the user, reading every matching row.
        /// </summary>
        public static async Task<int> EscalationLevelDependentCountAsync(int ejUserId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var ticketAlertTableInfo = TablesInfo.GetTicketAlertTableInfo();
            var select = S.NewSelect("IsEscalationLevelDependent");
            select.ReturnFields.Add(ticketAlertTableInfo.TicketAlertId);
            select.RestrictionAnd(ticketAlertTableInfo.DelegateTo.Equal(ejUserId));

            return await select.ExecuteReaderAsync(false, cancellationToken).CountAsync(cancellationToken);
        }

        /// <summary>
        /// Collects every change into one BatchSave created with the ForceOff transaction-logging
        /// option, so nothing is written until the single ExecuteBatchSaveAsync call at the end.
        /// For each login still in logged-in status, it queues a status change to kicked and a
        /// delete for every InvoiceSum row of that login.
        /// </summary>
        public static async Task LogoutUserAsync(int ejUserId)
        {
            var loginTableInfo = TablesInfo.GetLoginTableInfo();
            var invoiceSumTableInfo = TablesInfo.GetInvoiceSumTableInfo();
            BatchSave bSave = new BatchSave(BatchSave.TravelTransactionLogging.ForceOff);

            // First get loginIds for specific user
            var select = S.NewSelect("Logins");
            select.ReturnFields.Add(loginTableInfo.LoginId);
            select.RestrictionAnd(loginTableInfo.UserId.Equal(S.Parameter(ejUserId)));
            select.RestrictionAnd(loginTableInfo.Status.Equal(S.Parameter((int)CsLoginStatus.LoginStatusLogIn)));
            var iterator = select.ExecuteReaderAsync(false);

            await foreach (var row in iterator)
            {
                int loginId = row.GetInt32(loginTableInfo.LoginId);

                var update = S.NewUpdate("LogoutUser");
                update.FieldValuePairs.Add(loginTableInfo.Status, S.Parameter((int)CsLoginStatus.LoginStatusKicked));
                update.SetPrimaryKey(loginTableInfo.LoginId);
                update.SetPrimaryKeyValue(S.Parameter(loginId));
                bSave.Add(update);

                var invoiceSelect = S.NewSelect("InvoiceSum");
                invoiceSelect.ReturnFields.Add(invoiceSumTableInfo.InvoiceSumId);
                invoiceSelect.RestrictionAnd(invoiceSumTableInfo.LoginId.Equal(S.Parameter(loginId)));
                // This query runs once per login while the outer login reader is still being
                // enumerated.
                await foreach (var invoiceSelectRow in invoiceSelect.ExecuteReaderAsync(false))
                {
                    var delete = S.NewDelete(invoiceSumTableInfo.InvoiceSumId, invoiceSelectRow.GetInt32(invoiceSumTableInfo.InvoiceSumId));
                    bSave.Add(delete);
                }
            }

            await BatchSaveProcessor.ExecuteBatchSaveAsync(bSave, false);
        }

        public static async Task CalculateCategoryMembershipAsync(int ejUserId, int associateId, CancellationToken cancellationToken = default(CancellationToken))
        {
            /// ej user id 1 is the admin user from web services so dont recalculate for that one
            if (ejUserId <= 1)
                return;

            Dictionary<int, CategoryMembership> existingMemberships = new Dictionary<int, CategoryMembership>();
            Dictionary<int, CategoryMembership> newMemberships = new Dictionary<int, CategoryMembership>();
            Select select;

            var userGroupCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<UserGroupCache>(cancellationToken);
            var groups = userGroupCache.GetAllGroupsForAssociate(associateId);


            var categoryMembershipTableInfo = TablesInfo.GetCategoryMembershipTableInfo();
            /// Get existing memberships for user
            select = S.NewSelect();
            select.ReturnFields.Add(categoryMembershipTableInfo.CategoryId);
            select.ReturnFields.Add(categoryMembershipTableInfo.Weight);
            select.ReturnFields.Add(categoryMembershipTableInfo.CategoryMembershipId);
            select.ReturnFields.Add(categoryMembershipTableInfo.IsDefinedByUsergroup);
            select.Restriction = categoryMembershipTableInfo.UserId.Equal(S.Parameter(ejUserId));
            using (var cmd = await QueryExecutionHelper.ExecuteReaderAsync(select, false, false, null, cancellationToken))
            {
                while (await cmd.Reader.ReadAsync(cancellationToken))
                {
                    int catId = categoryMembershipTableInfo.CategoryId[cmd.Reader];
                    int id = categoryMembershipTableInfo.CategoryMembershipId[cmd.Reader];
                    short weight = categoryMembershipTableInfo.Weight[cmd.Reader];
                    bool definedByUserGroup = categoryMembershipTableInfo.IsDefinedByUsergroup[cmd.Reader].ToBool();
                    var cm = new CategoryMembership(id, weight, definedByUserGroup);
                    // Only memberships the user set directly seed the target set. Group-defined
                    // ones must be found again by the group query below, or they are deleted in
                    // the merge.
                    existingMemberships[catId] = cm;
                    if (!definedByUserGroup)
                        newMemberships[catId] = cm;
                }
            }
            // With no groups the group query is skipped, so every stored group-defined membership
            // is deleted in the merge.
            if (groups.Any())
            {
                /// Get usergroup category memberships

                var ejCategoryGroupLinkTableInfo = TablesInfo.GetEjCategoryGroupLinkTableInfo();
                select = S.NewSelect();
                select.ReturnFields.Add(ejCategoryGroupLinkTableInfo.EjCategoryId);
                select.Restriction = ejCategoryGroupLinkTableInfo.GroupId.In(groups);
                using (var cmd = await QueryExecutionHelper.ExecuteReaderAsync(select, false, false, null, cancellationToken))
                {
                    while (await cmd.Reader.ReadAsync(cancellationToken))
                    {
                        int catId = ejCategoryGroupLinkTableInfo.EjCategoryId[cmd.Reader];
                        // A category the user already holds directly keeps its stored weight and
                        // user-defined origin. Otherwise it becomes a group-defined membership
                        // with weight 0.
                        if (!newMemberships.ContainsKey(catId))
                        {
                            newMemberships[catId] = new CategoryMembership(-1, 0, true);
                        }
                    }
                }
            }

            // merge category memberships
            // newMemberships is based on ejUser and associates groups
            // existingMemberships is what is actually in database for this user

            foreach (KeyValuePair<int, CategoryMembership> pair in existingMemberships)
            {
                // Remove both tests for and consumes the target entry, leaving only categories
                // that still need inserting. For stored 5 (user-defined) and 7 (group-defined)
                // with groups linking 7 and 9, the target is {5, 7, 9}: 5 and 7 are removed here
                // and left unchanged, and only 9 is inserted. If the groups linked only 9, stored
                // 7 would be deleted.
                if (!newMemberships.Remove(pair.Key))
                {
                    // membership should not exist anymore
                    Delete delete = S.NewDelete();
                    var ejCategoryMembershipTableInfo = TablesInfo.GetCategoryMembershipTableInfo();
                    delete.SetPrimaryKey(ejCategoryMembershipTableInfo.CategoryMembershipId);
                    delete.SetPrimaryKeyValue(S.Parameter(pair.Value.Id));
                    // Each delete runs at once on its own with CancellationToken.None, so the
                    // caller's token does not cancel it and it is not batched with the inserts.
                    await delete.ExecuteNonQueryAsync(CancellationToken.None);
                }
            }

            // new memberships should all be created
            foreach (KeyValuePair<int, CategoryMembership> pair in newMemberships)
            {
                // Each remaining target entry is inserted as a new row and saved separately; the
                // membership's Id is not used here.
                CategoryMembershipRow row = CategoryMembershipRow.CreateNew();
                row.CategoryId = pair.Key;
                row.UserId = ejUserId;
                row.Weight = pair.Value.Weight;
                row.IsDefinedByUsergroup = pair.Value.IsDefinedByUsergroup.ToShort();
                await row.SaveAsync();
            }

        }

        #region Internal classes

        /// <summary>
        /// Holds one membership during the merge. Id is read only when deleting a stored row, and
        /// the parameterless constructor leaves Id at 0 and IsDefinedByUsergroup false.
        /// </summary>
        private class CategoryMembership
        {
            public int Id;
            public short Weight;
            public bool IsDefinedByUsergroup;

            public CategoryMembership()
            {
                Weight = 0;
            }
            public CategoryMembership(int id, short weight, bool isDefinedByUsergroup)
            {
                Id = id;
                Weight = weight;
                IsDefinedByUsergroup = isDefinedByUsergroup;
            }
        }
        #endregion
    }

}
