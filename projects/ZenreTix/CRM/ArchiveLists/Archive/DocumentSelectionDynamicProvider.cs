/*
 * Archive provider that lists the documents of a dynamic selection. SetRestriction must run first.
 * It requires a selectionId restriction, resolves the stored criteria through the restriction
 * storage, and builds the selection-id and row-kind values. InnerPopulateRowFromReader adds those
 * values to every row along with a link hint to the document. When the resolved criteria hold a
 * single restriction, the selection is marked empty and GetRows yields no rows.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SelectionLib;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DesktopPlatform.Core.Resources;
using ZenreTix.DesktopPlatform.Graphics;
using ZenreTix.DesktopPlatform.Graphics.Core;
using ZenreTix.DesktopPlatform.Icons;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class DocumentSelectionDynamicProvider : DynamicSelectionProviderBase<ArchiveRow, DocumentDocumentExtender>
    {
        public const string ProviderName = "DocumentDynamicSelection";

        /// <summary>
        /// Built in SetRestriction and shared by every row this provider yields.
        /// </summary>
        ArchiveColumnData _selectionId;
        ArchiveColumnData _rowKind;

        /// <summary>
        /// Defaults to every document feature.
        /// </summary>
        public DocumentSelectionDynamicProvider() : this(DocumentExtenderWithoutDescriptionBase.Features.All) { }

        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", false, false, "8c", "int");
        protected ArchiveColumnInfo _colRowKind = new ArchiveColumnInfo("rowKind", "[SR_SELECTION_ROWKIND]", "[SR_SELECTION_ROWKIND_TOOLTIP]", "icon", false, true, "3c");

        public DocumentSelectionDynamicProvider(DocumentExtenderWithoutDescriptionBase.Features features)
            : base(new ArchiveRowTypeInfo("document", "[SR_COMMON_DOCUMENT]", false), new DocumentDocumentExtender(features)) { }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Every row carries the same shared values in these two columns. _selectionId is
            // dereferenced here, so SetRestriction must have run first.
            row.AddOverlappingColumn(_colSelectionId.Name,_selectionId).SetRawValue(_selectionId.RawValue);
            row.AddOverlappingColumn(this._colRowKind.Name, _rowKind);

            var doc = TableToExtend as DocumentTableInfo;

            // For document 42 the hint becomes "nav=document&document_id=42".
            int id = reader.GetInt32(doc.DocumentId);

            row.AddLinkHint("nav=document&document_id=" + id.ToString());
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo[] rests = RestrictionStorageFactory.GetRestrictionViaStorage(restrictions, ProviderName, "Criteria", "selectionId", "selection");
            // The selectionId is read from the caller's restrictions, not from the resolved ones.
            ArchiveRestrictionInfo selidRestr = ArchiveRestrictionInfo.ExtractRestriction("selectionId", restrictions);

            if (selidRestr == null)
            {
                throw new SoIllegalOperationException("The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");
            }

            // A resolved list of exactly one entry counts as an empty dynamic selection; that list
            // is still passed to the base below.
            _emptyDynamicSelection = rests.Length == 1;

            // The parsed id feeds only the tooltip hint; the column value keeps the restriction's
            // raw scalar.
            int selid = CultureDataFormatter.ParseEncodedInt(selidRestr.ScalarValue);

            _selectionId = new ArchiveColumnData(selidRestr.ScalarValue, TooltipProvider.MakeTooltipHint("selection_id", selid));
            _rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_DYNAMIC]");

            return base.SetRestriction(rests);
        }

        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            if (!_emptyDynamicSelection)
            {
                foreach (ArchiveRow row in base.GetRows(options))
                    yield return row;
            }
        }
    }
}
