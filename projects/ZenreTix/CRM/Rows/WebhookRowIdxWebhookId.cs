using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

public partial class WebhookRow
{
	/// <summary>
	/// Constraint class (Idx) for searching table Webhook, allows searching in/on the following indexes: Pk_Webhook
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IdxWebhookId : WebhookRowIdx
	{
		private int _webhookId;

		/// <summary>
		/// Constraint with field WebhookId using OP_EQUAL
		/// </summary>
		public IdxWebhookId(int webhookId)
		{
			// A key of 0 searches for WebhookId 0, and since UpdateRow copies it into the row, the
			// row then reports IsNew.
			_webhookId = webhookId;
		}

		/// <summary>
		/// Puts the searched key into a row that is being filled from this index.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((WebhookRow)baseRow)._currentWebhookId = _webhookId;
		}

		protected override Restriction InnerRestriction
		{
			get { return TableInfo.WebhookId.Equal(S.Parameter(_webhookId)); }
		}
	}
}
