using FunctionRightCache = ZenreTix.CRM.Security.FunctionRightCache;
using ZenreTix.Security.Permissions;

namespace ZenreTix.CRM.Services.Implementation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ETableRight = ZenreTix.CRM.Security.ETableRight;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Security;
    using ZenreTix.CRM.Cache;

    /// <summary>
    /// Implementation code for the SentryService.
    /// </summary>
    [ExcludeFromCodeCoverage, Obsolete("This is an internal class. This class will no longer be supported in future versions.",false)]
    internal class SentryImplementation
    {
        public SentryImplementation()
        {
        }

        /// <summary>
        /// Works out the rights the current user would get on a new row of the named table, using
        /// the current principal's associate and group as owner.
        /// </summary>
        public static CRM.Security.TableRight GetNewTableRight(string tableName)
        { 
            return GetNewTableRight(tableName, SoContext.CurrentPrincipal.AssociateId, SoContext.CurrentPrincipal.GroupId);           
        }

        /// <summary>
        /// Builds a throwaway new row, sets its owner fields and reads the rights computed for it.
        /// The row is never saved. Table names are matched without regard to case. An unknown name
        /// returns null, so callers must handle null.
        /// </summary>
        private static CRM.Security.TableRight GetNewTableRight(string tableName, int associateId, int groupId)
        {
            // Lowercasing with the invariant culture keeps the match stable under cultures such as
            // Turkish, where "I" lowercases differently.
            string tableNameLower = tableName.ToLowerInvariant();

            switch (tableNameLower)
            {
                case "associate":
                    {
                        AssociateRow row = AssociateRow.CreateNew();
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                // A ticket is owned by the user's EjUserId, not by associate and group, so the
                // associateId and groupId arguments have no effect here.
                case "ticket":
                    {
                        TicketRow ticket = TicketRow.CreateNew();
                        // The owner fields are set with the sentry check suspended, since the row
                        // would otherwise be checked against rights that are not yet worked out.
                        using (ticket.BeginIgnoreSentryCheck())
                            ticket.OwnedBy = SoContext.CurrentPrincipal.EjUserId;
                        // Rights cached before the owner was set would describe an ownerless row.
                        // Clearing them makes the next TableRight call work them out again for the
                        // new owner.
                        ticket.Sentries.ClearRights(); // We are creating a new row here, so to be sure to be sure, we clear all rights that are set on the row after that we've set the OwnedBy to the row.
                        return ticket.Sentries.TableRight(ticket.TableInfo);
                    }
                case "appointment":
                    {
                        AppointmentRow row = AppointmentRow.CreateNew();
                        // Owner fields on appointment, relation, sale and selection are named
                        // GroupIdx rather than GroupId. Keep this in mind when adding tables.
                        using (row.BeginIgnoreSentryCheck())
                        {
                            row.GroupIdx = groupId;
                            row.AssociateId = associateId;
                        }
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure to be sure, we clear all rights that are set on the row after that we've set the GroupIdx and AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                case "contact":
                    {
                        ContactRow row = ContactRow.CreateNew();
                        using (row.BeginIgnoreSentryCheck())
                        {
                            row.GroupId = groupId;
                            row.AssociateId = associateId;
                        }
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure to be sure, we clear all rights that are set on the row after that we've set the GroupId and AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                case "person":
                    {
                        PersonRow row = PersonRow.CreateNew();
                        using (row.BeginIgnoreSentryCheck())
                        {
                            row.GroupId = groupId;
                            row.AssociateId = associateId;
                        }
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure to be sure, we clear all rights that are set on the row after that we've set the GroupId and AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                case "project":
                    {
                        ProjectRow row = ProjectRow.CreateNew();
                        using (row.BeginIgnoreSentryCheck())
                        {
                            row.GroupId = groupId;
                            row.AssociateId = associateId;
                        }
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure to be sure, we clear all rights that are set on the row after that we've set the GroupId and AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                case "relation":
                // Both the singular and plural spellings map to the same row type.
                case "relations":
                    {
                        RelationsRow row = RelationsRow.CreateNew();
                        using (row.BeginIgnoreSentryCheck())
                        {
                            row.GroupIdx = groupId;
                            row.AssociateId = associateId;
                        }
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure to be sure, we clear all rights that are set on the row after that we've set the GroupIdx and AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                case "sale":
                    {
                        SaleRow row = SaleRow.CreateNew();
                        using (row.BeginIgnoreSentryCheck())
                        {
                            row.GroupIdx = groupId;
                            row.AssociateId = associateId;
                        }
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure to be sure, we clear all rights that are set on the row after that we've set the GroupIdx and AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                case "selection":
                    {
                        SelectionRow row = SelectionRow.CreateNew();
                        using (row.BeginIgnoreSentryCheck())
                        {
                            row.GroupIdx = groupId;
                            row.AssociateId = associateId;
                        }
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure to be sure, we clear all rights that are set on the row after that we've set the GroupIdx and AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                // Report, dashboard and target assignment rows carry only an associate owner, so
                // groupId is ignored for them.
                case "report":
                    {
                        SORPublishRow row = SORPublishRow.CreateNew();
                        using (row.BeginIgnoreSentryCheck())
                            row.AssociateId = associateId;
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure, we clear all rights that are set on the row after that we've set the AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                case "dashboard":
                    {
                        DashboardRow row = DashboardRow.CreateNew();
                        using (row.BeginIgnoreSentryCheck())
                            row.AssociateId = associateId;
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure, we clear all rights that are set on the row after that we've set the AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
                case "target_assignment_info":
                    {
                        TargetAssignmentInfoRow row = TargetAssignmentInfoRow.CreateNew();
                        using (row.BeginIgnoreSentryCheck())
                            row.AssociateId = associateId;
                        row.Sentries.ClearRights(); // We are creating a new row here, so to be sure, we clear all rights that are set on the row after that we've set the AssociateId to the row
                        return row.Sentries.TableRight(row.TableInfo);
                    }
            }
            return null;
        }

        /// <summary>
        /// The argument order here is group then associate, but the private overload takes
        /// associate then group. The call below swaps them on purpose.
        /// </summary>
        public static CRM.Security.TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
        {
            return GetNewTableRight(tableName, contactAssociateId, contactGroupId);                       
        }

        /// <summary>
        /// Gives the rights a new row would have if owned like the given contact, meaning the same
        /// associate and group.
        /// </summary>
        public static CRM.Security.TableRight GetTableRightByContactOwnership(string tableName, int contactId)
        {
            var contactTableInfo = TablesInfo.GetContactTableInfo();
            var dboSelect = S.NewSelect("SentryImplementation.GetTableRightByContactOwnership");

            dboSelect.ReturnFields.Add(contactTableInfo.AssociateId, contactTableInfo.GroupId);
            dboSelect.RestrictionAnd(contactTableInfo.ContactId.Equal(S.Parameter(contactId)));

            // If no contact matches, both owners stay 0 and the rights are those of a row with no
            // owner. If several rows come back, the last one read wins.
            int associateId = 0;
            int groupId = 0;
            using (QueryExecutionHelper helper = new QueryExecutionHelper(dboSelect))
                while (helper.Reader.Read())
                {
                    associateId = helper.Reader.GetInt32(contactTableInfo.AssociateId);
                    groupId = helper.Reader.GetInt32(contactTableInfo.GroupId);
                }

            return GetTableRightByOwnership(tableName, groupId, associateId);
        }

        /// <summary>
        /// Gets the function rights.
        /// </summary>
        /// <returns>the function rights</returns>
        public static string[] GetFunctionRights()
        {
            return FunctionRightCache.GetCurrent().GetFunctionRights();
        }

        /// <summary>
        /// Checks if a function right is present.
        /// </summary>
        /// <returns>true if the function right is found</returns>
        public static bool HasFunctionRight(string functionRight)
        {
            // The lookup goes through the per-context cache, so rights changed during the session
            // may not show until that cache is refreshed.
            return FunctionRightCache.GetCurrent().HasFunctionRight(functionRight);
        }

        /// <summary>
        /// Returns true only if every diary-owning associate in the list allows an insert.
        /// Associates that are not diary owners are skipped. An empty list gives true.
        /// </summary>
        public static bool CanCreateAppointmentInAssociateDiaries(int[] associateIds)
        {
            AssociateCache associateCache = AssociateCache.GetCurrent();
            // Starts with full rights so the bitwise AND below can only narrow them. The result is
            // the intersection across all diary owners.
            CRM.Security.TableRight tableRight = CRM.Security.RightsFactory.Get(ETableRight.Select | ETableRight.Update | ETableRight.Insert | ETableRight.Delete, "");
            // One row is reused for every associate. ClearRights on each pass keeps rights from
            // the previous owner from carrying over.
            AppointmentRow appointmentRow = AppointmentRow.CreateNew();

            foreach (int associateId in associateIds)
            {
                if (associateCache.IsAssociateTypeDiaryOwner(associateId))
                {
                    using (appointmentRow.BeginIgnoreSentryCheck())
                        appointmentRow.AssociateId = associateId;

                    appointmentRow.Sentries.ClearRights();
                    CRM.Security.TableRight rowTableRight = appointmentRow.Sentries.TableRight(appointmentRow.TableInfo);
                    tableRight &= rowTableRight;
                    // The loop exits at the first owner that does not allow an insert, because the
                    // AND can never bring the right back.
                    if (!tableRight.HasInsert)
                        return false;
                }
            }

            return true;
        }

        public static bool CanCreateAppointmentInAllDiaries()
        {
            return CanCreateAppointmentInAssociateDiaries(AssociateCache.GetCurrent().GetAssociateIds().ToArray());
        }
    }
}
