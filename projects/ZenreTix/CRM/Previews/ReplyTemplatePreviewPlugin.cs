/*
 * Puts a reply template's body, taken from the replyTemplate_id hint, into the preview footer. A
 * flags column decides whether the stored HTML body is used or the plain body is converted to
 * HTML.
 */
using ZenreTix.ArchitectSync.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.StreamsAndBinaries;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Net;
using ZenreTix.Util;
using ZenreTix.Web.Plugins;

namespace ZenreTix.CRM.Previews
{
	[PreviewPlugin("ZenreTix:ReplyTemplatePreview", Hint)]
	public class ReplyTemplatePreviewPlugin : PreviewPluginBase
	{
		public const string Hint = "replyTemplate_id";

		ReplyTemplateTableInfo _replyTemplate;
		ReplyTemplateBodyTableInfo _replyTemplateBody; 

		protected override PreviewData InnerGetPreview(PreviewData previewData)
		{
			int replyTemplateId;

			if (TryGetIntHint(Hint, out replyTemplateId))
			{
				Select sel = S.NewSelect();
				sel.ReturnFields.Add(_replyTemplate.ReplyTemplateId);
				sel.ReturnFields.Add(_replyTemplateBody.BodyPlain);
				sel.ReturnFields.Add(_replyTemplateBody.BodyHtml);
				sel.ReturnFields.Add(_replyTemplateBody.Flags);
				// This is an inner join, so a template with no body row returns nothing and the
				// footer stays unset. If there are several body rows, only the first is read.
				sel.JoinRestriction.InnerJoin(
					_replyTemplateBody.ReplyTemplateId.Equal(_replyTemplate.ReplyTemplateId));
				sel.Restriction = _replyTemplate.ReplyTemplateId.Equal(replyTemplateId);
				using (SoConnection conn = ConnectionFactory.GetConnection())
				{
					conn.Open();

					SoCommand comm = conn.CreateCommand();
					comm.SqlCommand = sel;

					using (SoDataReader reader = comm.ExecuteReader())
					{
						if (reader.Read())
						{
							int flags = reader.GetInt32(_replyTemplateBody.Flags);
							string bodyPlain = reader.GetString(_replyTemplateBody.BodyPlain);
							string bodyHtml = reader.GetString(_replyTemplateBody.BodyHtml);

							// HTML takes precedence when bit value 4 is set and the HTML body is
							// non-empty. Otherwise bit value 2 with non-empty plain text is used.
							// Flags 6 with an empty HTML body falls through to the plain text, and
							// flags 0 leaves the footer unchanged.
							if ((flags & 4) == 4 &&
								bodyHtml.Length > 0)
							{
								previewData.footer = bodyHtml;
							}
							else if ((flags & 2) == 2 &&
								bodyPlain.Length > 0)
							{
								previewData.footer = plainToHtml(bodyPlain);
							}
						}
					}
				}
			}

			return previewData;
		}

		/// <summary>
		/// Converts the plain template text through HtmlHelper so the footer always holds HTML.
		/// </summary>
		private string plainToHtml(string plain)
		{
			return HtmlHelper.GetHTMLBodyFromPlainText(plain, true);
		}

		public ReplyTemplatePreviewPlugin() : base()
		{
			_replyTemplate = TablesInfo.GetReplyTemplateTableInfo();
			_replyTemplateBody = TablesInfo.GetReplyTemplateBodyTableInfo();
		}
	}
}
