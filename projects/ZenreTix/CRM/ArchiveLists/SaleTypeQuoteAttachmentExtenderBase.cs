/*
 * Maps the quote attachments of a sale type to three columns: whether the attachment is included
 * by default, the sale type id and the attachment id. The constructor adds a document
 * sub-extender. InnerModifyQuery always returns the attachment id, so that
 * InnerPopulateRowFromReader can turn the default-included checkbox into a toggle link for that
 * attachment.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
	public abstract class SaleTypeQuoteAttachmentExtenderBase : TableExtenderBase<SaleTypeQuoteAttachmentTableInfo>
	{
		#region Columns

		protected ArchiveColumnInfo _colDefaultIncluded = new ArchiveColumnInfo("defaultIncluded", "[SR_DEFAULT_INCLUDED]", "[SR_DEFAULT_INCLUDED_TOOLTIP]", "checkbox", true, true, "4c", "bool");
		protected ArchiveColumnInfo _colSaleTypeId = new ArchiveColumnInfo("saleTypeId", "[SR_SALE_TYPE_ID]", "[SR_SALE_TYPE_ID_TOOLTIP]", "int", true, false, "8c", "int");
		protected ArchiveColumnInfo _colSaleTypeQuoteAttachmentId = new ArchiveColumnInfo("saleTypeQuoteAttachmentId", "[SR_SALETYPEQUOTEATTACHMENT_ID]", "[SR_SALETYPEQUOTEATTACHMENT_ID_TOOLTIP]", "int", true, true, "8c", "int");
		#endregion Columns

		#region Constructor and properties

		protected SaleTypeQuoteAttachmentExtenderBase()
		{
			AddAndInitializeExtensionProvider<SaleTypeQuoteAttachmentDocumentExtender>(new SaleTypeQuoteAttachmentDocumentExtender(), "document", string.Empty);
		}

		#endregion Constructor and properties

		protected override void InnerModifyQuery()
		{
			MapSimpleReturnField(_ourTable.DefaultIncluded, _colDefaultIncluded);
			// Returned unconditionally, even when the id column is not wanted, because the toggle
			// link in InnerPopulateRowFromReader needs it.
			RootQuery.Query.ReturnFields.Add(_ourTable.SaleTypeQuoteAttachmentId);
			MapSimpleReturnField(_ourTable.SaleTypeId, _colSaleTypeId);
			MapSimpleReturnField(_ourTable.SaleTypeQuoteAttachmentId, _colSaleTypeQuoteAttachmentId);
		}

		protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
		{
			if (row.ColumnData.ContainsKey(_colDefaultIncluded.Name))
			{
				// The link carries the attachment id formatted with the invariant culture, so id
				// 42 gives "...&saleTypeQuoteAttachment_id=42". Rows without the checkbox column
				// get no link.
				row.ColumnData[_colDefaultIncluded.Name].LinkHint = "nav=toggleSaleTypeQuoteAttachmentDefaultIncluded&saleTypeQuoteAttachment_id=" + reader.GetInt32(_ourTable.SaleTypeQuoteAttachmentId).ToString(CultureInfo.InvariantCulture);
			}
		}
	}
}
