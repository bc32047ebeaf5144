using System.Resources;
using ZenreTix.CRM.Extender;
using ZenreTix.CRM.QuoteLineExtenders;
using ZenreTix.CRM.QuoteQuothExtenders;
using ZenreTix.CRM.SaleExtenders;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services.Column;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Services.Columns;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Contacts;
using ZenreTix.Data.Schema.Quotes;


namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Quote line extender for static selections. It adds selection-member columns and alternative
	/// columns, and makes each row link to its quote line.
	/// </summary>
	public class QlSmQuoteLineExtenderV2 : QuoteLineExtenderBase
	{
		private QuoteLineTableInfo _privateTable;

		/// <summary>
		/// Only the Selection feature is enabled by default.
		/// </summary>
		public QlSmQuoteLineExtenderV2() : this(QuoteLineExtenderBase.Features.Selection) 
        {
		}

		public QlSmQuoteLineExtenderV2(Features features) : base(features)
		{
			_privateTable = TablesInfo.GetQuoteLineTableInfo();
			// Adds the columns that come from the selection member table.
			AddAndInitializeExtensionProvider<GenericTargetSelectionMemberExtender>(new GenericTargetSelectionMemberExtender());
			// the next line was added to support the column: alternative/version/quote/sale/contact/*
			AddAndInitializeExtensionProvider(new QuoteLineQuoteAlternativeExtender(QuoteExtenderBase.Features.Selection), "alternative", string.Empty);
		}

		/// <summary>
		/// Joins directly on the quote line table that was fetched in the constructor.
		/// </summary>
		protected override QuoteLineTableInfo SetJoin()
		{
			return _privateTable;
		}

		/// <summary>
		/// Populates the row and sets the link hint that opens the quote line.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="row">The row.</param>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			base.InnerPopulateRowFromReader(reader, row);
			// Drops the "nav" hint the base set, so the row has only the quote line link added
			// next.
			row.RemoveLinkHint("nav");
			// Example: quote line 17 gives "nav=quoteLine&quoteLine_id=17". This reads QuoteLineId
			// as an int, so that field must be in the query.
			row.AddLinkHint("nav=quoteLine&quoteLine_id=" + reader.GetInt32(_privateTable.QuoteLineId).ToString());
		}

	}
}
