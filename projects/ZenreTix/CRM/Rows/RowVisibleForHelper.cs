/*
 * Records who may see a given row by replacing its VisibleFor entry, keyed by record id and table
 * number, with a new one for everyone, for a group or for the current associate. The collection
 * overloads apply the single-row version to each row, and the shorter overloads default to All and
 * group 0.
 */
using ZenreTix.Data;
namespace ZenreTix.CRM.Rows
{
    using System;
    using ZenreTix;
    using ZenreTix.Util;
    using ZenreTix.Util.Logging;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Data;
    using ZenreTix.SoApplication.Definitions;
    

    public static class RowVisibleForHelper
    {
        public enum VisibleFor
        {
            All,
            Group,
            Private
        }

        public static void SetVisibleFor(TableRowsBase owners)
        {
            SetVisibleFor(owners, VisibleFor.All, 0);
        }

        public static void SetVisibleFor(TableRowsBase owners, VisibleFor visibleFor)
        {
            SetVisibleFor(owners, visibleFor, 0);
        }

        /// <summary>
        /// Each row gets its own search, delete and save; nothing batches them.
        /// </summary>
        public static void SetVisibleFor(TableRowsBase owners, VisibleFor visibleFor, int groupId)
        {
            foreach (TableRowBase row in owners)
            {
                SetVisibleFor(row, visibleFor, groupId);
            }
        }

        public static void SetVisibleFor(TableRowBase owner)
        {
            SetVisibleFor(owner, VisibleFor.All, 0);
        }

        public static void SetVisibleFor(TableRowBase owner, VisibleFor visibleFor)
        {
            SetVisibleFor(owner, visibleFor, 0);
        }

        public static void SetVisibleFor(TableRowBase owner, VisibleFor visibleFor, int groupId)
        {
            // The row's first field is taken as its record id.
            int recordId = (int)owner[0];
            // Convert.ToInt16 throws OverflowException if the table number is outside the Int16
            // range.
            Int16 tableId = Convert.ToInt16(owner.TableInfo.Definition.TableNumber);

            // Does a record already exist in VisibleForTable?
            // If so, go ahead and delete it and whatever the case may be, then create a new one.
            VisibleForRows.CustomSearch vfrSearch = new VisibleForRows.CustomSearch();
            vfrSearch.Restriction =
                vfrSearch.TableInfo.RecordId.Equal(S.Parameter(recordId)).And(
                    vfrSearch.TableInfo.TableId.Equal(S.Parameter((int)tableId)));

            VisibleForRows vfrs = (VisibleForRows)vfrSearch;
            // Deleting existing matches first keeps at most one entry per record and table on this
            // path.
            if (vfrs.Count > 0)
                vfrs.Delete();

            VisibleForRow vfr = VisibleForRow.CreateNew();
            vfr.RecordId = recordId;
            vfr.TableId = tableId;
            switch (visibleFor)
            {
                case VisibleFor.All:
                    vfr.ForAll = 1;
                    break;
                case VisibleFor.Group:
                    // A groupId of 0 or below falls back to the current principal's group: groupId
                    // 7 stores 7, while groupId 0 stores the principal's group. groupId is ignored
                    // for All and Private.
                    vfr.ForGroupId = (groupId > 0) ? groupId : SoContext.CurrentPrincipal.GroupId;
                    break;
                case VisibleFor.Private:
                    vfr.ForAssocId = SoContext.CurrentPrincipal.AssociateId;
                    break;
            }

            vfr.Save();
        }
    }
}
