/*
 * Lists the documents attached to a quote version by joining the appointment, document and quote
 * version attachment tables. Each row gets link hints for opening the document and for toggling
 * whether the attachment is included. When a quote version id restriction is given, SetRestriction
 * first has that version's attachment rows created or updated, then looks up the version's state
 * and its quote's document. A sent or archived version sets _quoteVersionSentOrArchived, which
 * limits the list to included attachments and suppresses the toggle link. A nonzero quote document
 * id is excluded from the list. SetRestriction must run before rows are populated for the flag to
 * take effect.
 */
using System.Linq;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Sale;

namespace ZenreTix.CRM.ArchiveLists
{
    public class QuoteVersionAttachmentDocumentExtender : DocumentExtenderBase
    {
        public const string ColumnQuoteVersionId = "quoteVersionId";
        public const string ColumnQuoteVersionAttachmentId = "quoteVersionAttachmentId";
        public const string ColumnIncluded = "included";

        private QuoteVersionAttachmentTableInfo _quoteVersionAttachmentTable;
        /// <summary>
        /// This stays false unless SetRestriction finds the version sent or archived, and it is
        /// read when rows are populated.
        /// </summary>
        private bool _quoteVersionSentOrArchived = false;

        protected ArchiveColumnInfo _colIncluded = new ArchiveColumnInfo(ColumnIncluded, "[SR_QUOTE_ATTACHMENT_INCLUDED]", "[SR_QUOTE_ATTACHMENT_INCLUDED_TOOLTIP]", "checkbox", true, true, "4c", "bool");
        protected ArchiveColumnInfo _colQuoteVersionId = new ArchiveColumnInfo(ColumnQuoteVersionId, "[SR_QUOTE_QUOTEVERSION_ID]", "[SR_QUOTE_QUOTEVERSION_ID_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colQuoteVersionAttachmentId = new ArchiveColumnInfo(ColumnQuoteVersionAttachmentId, "[SR_QUOTE_ATTACHMENT_ID]", "[SR_QUOTE_ATTACHMENT_ID_TOOLTIP]", "int", true, true, "8c", "int");

        public QuoteVersionAttachmentDocumentExtender()
            : base(Features.Shallow)
        {
            _quoteVersionAttachmentTable = TablesInfo.GetQuoteVersionAttachmentTableInfo();
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            // Each of these columns is mapped to a field of the attachment table.
            MapSimpleReturnField(_quoteVersionAttachmentTable.QuoteVersionAttachmentId, _colQuoteVersionAttachmentId);
            MapSimpleReturnField(_quoteVersionAttachmentTable.Included, _colIncluded);
            MapSimpleReturnField(_quoteVersionAttachmentTable.QuoteVersionId, _colQuoteVersionId);
            // The attachment id is also added as a plain return field, because
            // InnerPopulateRowFromReader reads it directly from the reader.
            RootQuery.Query.ReturnFields.Add(_quoteVersionAttachmentTable.QuoteVersionAttachmentId);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            int quoteVersionAttachmentId = reader.GetInt32(_quoteVersionAttachmentTable.QuoteVersionAttachmentId);

            // For row key 17 and attachment 4, the link is
            // nav=document&document_id=17&quoteVersionAttachment_id=4.
            row.AddLinkHint("nav=document&document_id=" + row.RowKey.ToString() + "&quoteVersionAttachment_id=" + quoteVersionAttachmentId.ToString());
            // The attachment is registered as the row's parent, keyed by its table name with the
            // first letter lowered.
            row.AddParent(_quoteVersionAttachmentTable.Definition.Name.FirstToLower(), reader.GetInt32(_quoteVersionAttachmentTable.QuoteVersionAttachmentId));

            // The toggle link is set only while the version is neither sent nor archived, so
            // finished versions show the included flag without a link.
            if (WantColumnForAnything(ColumnIncluded) && !_quoteVersionSentOrArchived)
                row.ColumnData[ColumnIncluded].LinkHint = "nav=toggleQuoteVersionAttachmentIncluded&quoteVersionAttachment_id=" + quoteVersionAttachmentId.ToString();

            // The completed column's link hint is cleared for these rows.
            if (WantColumnForAnything(_colCompleted))
                row.ColumnData[_colCompleted.Name].LinkHint = "";
        }

        protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
        {
            appointmentTable = TablesInfo.GetAppointmentTableInfo();
            documentTable = TablesInfo.GetDocumentTableInfo();

            // Both joins are inner joins, so only documents that have both an appointment and an
            // attachment row appear.
            RootQuery.Query.JoinRestriction.InnerJoin(documentTable.DocumentId.Equal(appointmentTable.DocumentId));
            RootQuery.Query.JoinRestriction.InnerJoin(documentTable.DocumentId.Equal(_quoteVersionAttachmentTable.DocumentId));
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // The restriction is matched by name against the attachment's QuoteVersionId field,
            // ignoring case, and only its first value is used.
            ArchiveRestrictionInfo quoteVersionRestriction = restrictions.FirstOrDefault(restriction => restriction.Name.ToLower() == _quoteVersionAttachmentTable.QuoteVersionId.Name.ToLower());
            if (quoteVersionRestriction != null)
            {
                int quoteVersionId = CultureDataFormatter.ParseEncodedInt(quoteVersionRestriction.Values[0]);
                // This runs before the state lookup and before the base applies the restrictions.
                QuoteVersionAttachmentManager.CreateOrUpdateQuoteVersionAttachments(quoteVersionId);

                var q = S.NewSelect("QVA.SetRestriction");
                var qvInfo = TablesInfo.GetQuoteVersionTableInfo();
                var qInfo = TablesInfo.GetQuoteTableInfo();
                q.JoinRestriction.InnerJoin(qvInfo.QuoteId.Equal(qInfo.QuoteId));

                q.ReturnFields.Add(qvInfo.State, qInfo.DocumentId);
                q.Restriction = qvInfo.QuoteVersionId.Equal(S.Parameter(quoteVersionId));
                // Only the first row is read, so a version id with no matching quote version
                // leaves result null and adds no restrictions.
                var result = q.ExecuteReader().Select(r => new { State = r.GetEnum<QuoteVersionState>(qvInfo.State), DocId = r.GetInt32(qInfo.DocumentId) }).FirstOrDefault();


                if (result != null)
                {
                    // Both sent states and Archived count here. For example, an archived version
                    // adds included = 1, which hides attachments that are not included.
                    _quoteVersionSentOrArchived = result.State.IsSent() || result.State == QuoteVersionState.Archived;
                    if (_quoteVersionSentOrArchived)
                    {
                        InternalRestrictionHelper.AddUnconditionalRestriction(new ArchiveRestrictionInfo(_colIncluded.Name, "=", 1));
                    }
                    // A quote document id of 0 adds no exclusion; any other id is filtered out of
                    // the list.
                    if (result.DocId != 0)
                    {
                        InternalRestrictionHelper.AddUnconditionalRestriction(new ArchiveRestrictionInfo(_colId.Name, "!=", result.DocId));
                    }
                }
            }

            // The base always receives the original restrictions, whether or not a quote version
            // restriction was found.
            return base.SetRestriction(restrictions);
        }
    }
}
