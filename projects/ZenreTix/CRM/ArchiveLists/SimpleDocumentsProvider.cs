using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Plugins;
using Archive = ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Extends the document entity to archive lists.
	/// </summary>
	[ArchiveProvider("SimpleDocument", 1073741823)]
	public class SimpleDocumentsProvider:
        TypedQueryProviderBase<ArchiveRow, SimpleDocumentExtender>
	{
		public SimpleDocumentsProvider() : 
			base(new ArchiveRowTypeInfo("document", "[SR_SINGULAR_DOCUMENT]", false))
		{
		}

        /// <summary>
        /// Every row gets a hint that opens its document, built as "nav=document&amp;document_id="
        /// plus the id, for example document_id=42.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The cast holds because the extender's dual join returns this document table as the
            // primary table.
            DocumentTableInfo tbl = (DocumentTableInfo)this.PrimaryTable;

            // Add link hint used by outlook and CRM NET
            row.AddLinkHint("nav=document&document_id="
                + reader.GetInt32(tbl.DocumentId));
        }
    }
}
