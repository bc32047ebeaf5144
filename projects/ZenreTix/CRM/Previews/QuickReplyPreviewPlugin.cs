/*
 * Puts the HTML body of one quick reply, taken from the quickReply_id hint, into the preview
 * footer and leaves the other preview fields as they are.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.StreamsAndBinaries;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Net;
using ZenreTix.Util;
using ZenreTix.Web.Plugins;

namespace ZenreTix.CRM.Previews
{
	[PreviewPlugin("ZenreTix:QuickReplyPreview", Hint)]
	public class QuickReplyPreviewPlugin : PreviewPluginBase
	{
		public const string Hint = "quickReply_id";

		QuickReplyTableInfo _quickReplyTableInfo;

		protected override PreviewData InnerGetPreview(PreviewData previewData)
		{
			int quickReplyId;

			if(TryGetIntHint(Hint, out quickReplyId))
			{
				Select sel = S.NewSelect();
				sel.ReturnFields.Add(_quickReplyTableInfo.HtmlBody);
				// The restriction also requires the reply to belong to the current associate.
				// Another associate's reply yields no row, so previewData comes back unchanged.
				sel.Restriction = _quickReplyTableInfo.AssociateId.Equal(SoContext.CurrentPrincipal.AssociateId)
					.And(_quickReplyTableInfo.QuickReplyId.Equal(quickReplyId));
				using(SoConnection conn = ConnectionFactory.GetConnection())
				{
					conn.Open();

					SoCommand comm = conn.CreateCommand();
					comm.SqlCommand = sel;

					using(SoDataReader reader = comm.ExecuteReader())
					{
						if(reader.Read())
						{
							previewData.footer = reader.GetString(_quickReplyTableInfo.HtmlBody);
						}
					}
				}
			}

			return previewData;
		}

		public QuickReplyPreviewPlugin() : base()
		{
			_quickReplyTableInfo = TablesInfo.GetQuickReplyTableInfo();
		}
	}
}
