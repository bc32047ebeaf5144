/*
 * Base for dynamic selection providers whose criteria are split into restriction groups, each
 * handled by a single-criteria-group sub-provider. SetRestriction requires a selectionId
 * restriction and builds a shared column value from it. InnerPopulateRow stamps that value on
 * every row, together with a fixed dynamic row kind. GetRows reports selection usage before and
 * after streaming the base rows.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text;

using ZenreTix.Exceptions;
using ZenreTix.Base;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Tools;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Exceptions.CRM;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Text;
using ZenreTix.CMonitor.Client.Base;

using File = System.IO.File;
using StringBuilder = System.Text.StringBuilder;
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class DynamicSelectionMultiCriteriaGroupBase : MultiQueryProviderBaseWithRestrictionGroups
    {
        protected override string SubProviderName
        {
            // Example: the attribute name "MailingsDynamicSelectionV2" loses every "V2" and gains
            // the suffix, giving "MailingsDynamicSelectionSingleCriteriaGroup". With no attribute
            // the null-conditional yields null, and the concatenation leaves just
            // "SingleCriteriaGroup".
            get { return (GetType().GetCustomAttributes(typeof(ArchiveProviderAttribute), true).FirstOrDefault() as ArchiveProviderAttribute)?.Name.Replace("V2", String.Empty) + "SingleCriteriaGroup"; }
        }
        protected override string StorageKeyRestrictionName
        {
            get { return "selectionId"; }
        }
        protected override string RestrictionStorageKey
        {
            get { return "selection"; }
        }

        #region selection Id & rowKind

        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo(
            "selectionId",
            "[SR_SELECTION_ID]",
            "[SR_SELECTION_ID_TOOLTIP]",
            "int",
            false, false, "8c", "int");

        protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo(
            "rowKind",
            "[SR_SELECTION_ROWKIND]",
            "[SR_SELECTION_ROWKIND_TOOLTIP]",
            "icon",
            false, true, "3c");

        /// <summary>
        /// A single instance is shared and added to every row as its row kind.
        /// </summary>
        private readonly ArchiveColumnData _rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_DYNAMIC]");

        private ArchiveColumnData _selectionIdColumn;
        private int _selectionId;

        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            // the most important restriction by far is the selectionId
            // which must be present and be a valid id (nonzero)
            ArchiveRestrictionInfo idRestriction = ArchiveRestrictionInfo.ExtractRestriction(StorageKeyRestrictionName, restrictions);
            // A missing selectionId restriction ends the call before the base sees any
            // restriction.
            if (idRestriction == null)
            {
                throw new SoIllegalOperationException("The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");
            }

            // The unparsed scalar text becomes the column's display value. The parsed int feeds
            // the tooltip hint and the later usage updates.
            _selectionId = CultureDataFormatter.ParseEncodedInt(idRestriction.ScalarValue);
            _selectionIdColumn = new ArchiveColumnData(
                idRestriction.ScalarValue,
                TooltipProvider.MakeTooltipHint("selection_id", _selectionId));

            return base.SetRestriction(restrictions);
        }

        protected override void InnerPopulateRow(ArchiveRow row)
        {
            // Adds the selection id column to each row and sets its raw value to the same stored
            // raw value, before the base fills in the remaining columns.
            row.AddOverlappingColumn(_colSelectionId.Name, _selectionIdColumn).SetRawValue(_selectionIdColumn.RawValue);
            row.AddOverlappingColumn(_colRowKind.Name, _rowKind);

            base.InnerPopulateRow(row);
        }

        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            // _selectionIdColumn is set only by SetRestriction, so usage tracking is skipped
            // without it. Because this method is an iterator, this step runs on the first
            // MoveNext, not when GetRows is called.
            if (_selectionIdColumn != null)
            {
                SelectionLastUsageHelper.UpdateLastLoaded(_selectionId);
            }

            foreach (ArchiveRow row in base.GetRows(options))
            {
                yield return row;
            }

            // The member count update runs only after the caller enumerates every row. Stopping
            // early or disposing the enumerator skips it, since it is not in a finally block.
            if (_selectionIdColumn != null)
            {
                SelectionLastUsageHelper.UpdateTotalMemberCount(_selectionId, GetFinalRowCount());
            }
        }

        #endregion
    }
}
