/*
 * Builds an HTML tooltip that previews a mail message. The server, user, folder, password and SSL
 * setting come from hints, and the message number comes from mailitem_id. When server, user and
 * folder are all given, a read session is opened, and the message's headers, attachment names, a
 * divider and up to 2048 characters of body are added as lines. Any exception is logged, and the
 * lines already added are still returned.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Mail;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

using System;

namespace ZenreTix.CRM.Tooltips
{
	[TooltipPlugin("ZenreTix:mailitem", MailItemKey)]
	public class MailItemTooltipPlugin : TooltipPluginBase
	{
		public const string MailItemKey = "mailitem_id";

		protected override string InnerGetTooltip()
		{
			ParameterBuilder builder = new ParameterBuilder(Environment.NewLine);
			
			// Get data
			int mailItemId = 0;
			TryGetIntHint(MailItemKey, out mailItemId);

			TryGetStringHint("MailServername", out string host);
			TryGetStringHint("MailUsername", out string user);
			TryGetStringHint("MailFolder", out string folder);
			TryGetStringHint("MailPassword", out string password);
			TryGetBoolHint("MailSSL", out bool ssl);


			try
			{
				// The password is not part of this check; an empty or null password is passed on
				// to BeginRead as is.
				if (!string.IsNullOrEmpty(host) && !string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(folder))
				{
					using (var mailSession = Mail.SoMail.BeginRead(folder, host, user, password, ssl, true))
					{
						if (mailSession != null)
						{
							MailItem mailItem = mailSession.GetEMail(mailItemId, false);

							if (mailItem != null)
							{
								// Add subject
								builder.Add("<b>[SR_INBOX_SUBJECT]:</b> " + HtmlEncode(mailItem.Subject));
								// Add date
								builder.Add("<b>[SR_DDLG_DATO]</b> " + CultureDataFormatter.EncodeDateTime(mailItem.Date));
								// Add from
								if (mailItem.From != null)
									builder.Add("<b>[SR_INBOX_FROM]:</b> " + HtmlEncode(mailItem.From.RawAddress));
								// Add to
								string to = GetAddressString(mailItem.To);
								if (!string.IsNullOrEmpty(to))
									builder.Add("<b>[SR_MAIL_PREVIEW_TO]</b> " + to);
								// Add cc
								string cc = GetAddressString(mailItem.Cc);
								if (!string.IsNullOrEmpty(cc))
									builder.Add("<b>[SR_MAIL_PREVIEW_CC]</b> " + cc);
								// Add bcc
								string bcc = GetAddressString(mailItem.Bcc);
								if (!string.IsNullOrEmpty(bcc))
									builder.Add("<b>[SR_SM_BCC]:</b> " + bcc);
								// Add attachments
								if (mailItem.Attachments != null && mailItem.Attachments.Length != 0)
								{
									string attachments = string.Empty;
									foreach (MailAttachment a in mailItem.Attachments)
										attachments = attachments + a.Filename + " ";
									// Filenames are joined with spaces, leaving a trailing space,
									// and the whole string is escaped once.
									builder.Add("<b>[SR_INBOX_ATTACHMENT]:</b> " + HtmlEncode(attachments));
								}
								// Add divider
								builder.Add("<HR/>");

								// Prefer to display the plain-text body
								string body = string.Empty;
								if (!string.IsNullOrEmpty(mailItem.PlainBody))
									body = mailItem.PlainBody;
								else
									body = EMailHelper.GetPlainHTMLBody(mailItem.HTMLBody);

								// Add body
								if (body.Length > 2048)
									builder.Add(HtmlEncode(body.Substring(0, 2048)) + " <b>...</b>");
								else
									builder.Add(HtmlEncode(body));

							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				SoLogger.LogError<MailItemTooltipPlugin>(ex);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Joins the raw addresses with commas and escapes the result; a null array gives an empty
		/// string, which the callers skip.
		/// </summary>
		private string GetAddressString(params MailAddress[] addresses)
		{
			ParameterBuilder builder = new ParameterBuilder(", ");
			if (addresses != null)
				foreach (MailAddress address in addresses)
					builder.Add(address.RawAddress);
			return HtmlEncode(builder.ToString());
		}

		/// <summary>
		/// Replaces the ampersand first, so the entities added by the later replacements are not
		/// escaped again; null or empty input is returned unchanged.
		/// </summary>
		private string HtmlEncode(string text)
		{
			string result = text;
			if (!string.IsNullOrEmpty(result))
			{
				result = result.Replace("&", "&amp;");
				result = result.Replace("<", "&lt;");
				result = result.Replace(">", "&gt;");
				result = result.Replace("\"", "&quot;");
				result = result.Replace("'", "&apos;");
			}
			return result;
		}
	}
}
