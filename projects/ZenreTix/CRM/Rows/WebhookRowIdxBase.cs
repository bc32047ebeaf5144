using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

public partial class WebhookRow
{
	/// <summary>
	/// Abstract base class (Idx) for searching table Webhook, allows searching in/on the following indexes: Pk_Webhook
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract partial class WebhookRowIdxBase : IdxBase<WebhookTableInfo>
	{
		public static implicit operator WebhookRow(WebhookRowIdxBase pThis)
		{
		    return pThis.ToWebhookRow();
		}

		public static implicit operator WebhookRows(WebhookRowIdxBase pThis)
		{
		    return pThis.ToWebhookRows();
		}

		/// <summary>
		/// Every index starts from the shared table info for Webhook.
		/// </summary>
		protected WebhookRowIdxBase() : base(TablesInfo.GetWebhookTableInfo())
		{
		}

		[System.Obsolete("Use the inherited TableInfo property instead.")]
		public WebhookTableInfo WebhookTableInfo => TableInfo;

		/// <summary>
		///  Returns a WebhookRow object that represents the first row that respect the restrictions and constraints; returns null if no matching row was found.
		/// </summary>
		/// <returns>A WebhookRow object</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async System.Threading.Tasks.Task<WebhookRow> ToWebhookRowAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			// Passing no handler lets the row use its default loading.
			return await ToWebhookRowAsync(handler: default, cancellationToken);
		}
		/// <summary>
		///  Returns a WebhookRow object that represents the first row that respect the restrictions and constraints; returns null if no matching row was found.
		/// </summary>
		/// <param name="handler">Specifies a table row handler which is responsible for specialized loading of the rows or directing the hand over to a handler factory.</param>
		/// <returns>A WebhookRow object</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async System.Threading.Tasks.Task<WebhookRow> ToWebhookRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
		{
			// The index is passed to the factory so the new row takes the index's table info and
			// can be filled by the index's UpdateRow.
			WebhookRow row = (WebhookRow)ClassFactory.Create(typeof(WebhookRow), this);

			// When no row matches, the row returned is still new rather than null.
			await row.RowLoadAsync(handler, cancellationToken);

			return row;
		}

		/// <summary>
		///  Returns a WebhookRows object that represents primary keys which respect the restrictions and constraints.
		/// </summary>
		/// <returns>A WebhookRows object</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async System.Threading.Tasks.Task<WebhookRows> ToWebhookRowsAsync(System.Threading.CancellationToken cancellationToken = default)
		{
			return await ToWebhookRowsAsync(tableRowHandlerFactory: default, cancellationToken);
		}
		/// <summary>
		///  Returns a WebhookRows object that represents primary keys which respect the restrictions and constraints.
		/// </summary>
		/// <param name="tableRowHandlerFactory">Specifies a table row handler factory which is responsible for the specialized loading of the rows.</param>
		/// <returns>A WebhookRows object</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async System.Threading.Tasks.Task<WebhookRows> ToWebhookRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
		{
			// Loads the rows that match this index's restriction.
			WebhookRows rows = new WebhookRows(this);

			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

			return rows;
		}
	}

	/// <summary>
	/// Base class for searching table, Idx in name allows searching in/on the following indexes: Pk_Webhook
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class WebhookRowIdx : WebhookRowIdxBase
	{
	}
}
