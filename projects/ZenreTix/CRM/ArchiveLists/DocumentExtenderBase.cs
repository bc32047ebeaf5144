/*
 * Adds a document text column that joins each document's header with its body text from a text
 * extension provider. ModifyQuery asks that provider for text before the base query is modified,
 * and InnerModifyQuery maps the column and binds a filter that matches on header or body. Row
 * population combines header and text into one value, then hands on to the base class.
 */
using System.Linq;
using System.Text;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Custom;
using ZenreTix.CRM.Tools;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Provides an archive query to return documents
    /// </summary>
    public abstract class DocumentExtenderBase : DocumentExtenderWithoutDescriptionBase
    {
        /// <summary>
        /// Text provider registered under the "document" prefix; its TableToExtend is the text
        /// table searched by the filter, and GetText supplies the per-row text value.
        /// </summary>
        private DocumentTextExtender _textExtender;

        protected DocumentExtenderBase()
            : this(Features.All)
        {
        }
        protected DocumentExtenderBase(Features features)
            : base(features)
        {
            _textExtender = AddAndInitializeExtensionProvider(new DocumentTextExtender(), "document", string.Empty);
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();
            MapReturnField(RootQuery, _ourDocumentTable.Header, false, null, _colText);

            // Filters on the text column go through ProcessTextRestriction instead of the default
            // binding, so they can reach both header and body.
            InternalRestrictionHelper.SetCustomBinding(_colText.Name, ProcessTextRestriction);
        }

        private void ProcessTextRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            var textTable = (TextTableInfo)_textExtender.TableToExtend;

            var searchHeader = RestrictionOperations.CreateSqlRestriction(restriction, _ourDocumentTable.Header);
            var searchText = RestrictionOperations.CreateSqlRestriction(restriction, textTable.Text);

            // The same operator and value are applied to header and body and the two results ORed,
            // so a document matches if either one matches.
            targetQuery.AddExpansion(restriction, searchHeader.Or(searchText));
        }

        public override void ModifyQuery()
        {
            // Runs before base.ModifyQuery so the text provider's request, for filtering or only
            // for output, is in place before the base class modifies the query.
            if (WantColumnForRestriction(_colText))
            {
                _textExtender.RequestTextForRestriction();
            }
            else if (WantColumnForAnything(_colText))
            {
                _textExtender.RequestText();
            }
            base.ModifyQuery();
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            if (WantColumnForOutput(_colText))
            {
                int documentId = reader.GetInt32(_ourAppointmentTable.DocumentId);
                var valueCmb = _textExtender.GetText(reader);
                var header = reader.GetString(_ourDocumentTable.Header);
                if (!string.IsNullOrEmpty(header))
                {
                    // For header "Offer" and text "Terms" the display becomes "Offer Terms"; an
                    // empty or null header leaves the text unchanged.
                    valueCmb.DisplayValue = header + " " + valueCmb.DisplayValue;
                }
                valueCmb.TooltipHint = TooltipProvider.MakeTooltipHint("document_id", documentId);
                valueCmb.LinkHint = "nav=document&document_id=" + documentId;
                // Sorting uses the header alone, not the combined text.
                valueCmb.OrderByValue = header;
                row.AddOverlappingColumn(_colText.Name, valueCmb);
            }

            if (WantColumnForOutput(_colRecordType))
            {
                var recordType = (DocTmplType)reader.GetInt16(_ourRecordTypeDocTmplTable.RecordType);
                AddDbInfo(row.AddOverlappingColumn(_colRecordType.Name, recordType.ToString()), _ourRecordTypeDocTmplTable.RecordType);
            }

            base.InnerPopulateRowFromReader(reader, row);
        }
    }
}
