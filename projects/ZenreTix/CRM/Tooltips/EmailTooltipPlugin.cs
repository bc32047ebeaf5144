/*
 * Builds a tooltip for the email address given by the email_id hint. The first line describes that
 * address. If its owning contact, person or project has other addresses, a dashed divider follows,
 * then one line for each other address. Each line joins the address, its description, and any
 * non-zero bounce count or non-default send and bounce dates with commas.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;

using System;

namespace ZenreTix.CRM.Tooltips
{
	[TooltipPlugin("ZenreTix:email", EmailTooltipPlugin.EmailKey)]
	public class EmailTooltipPlugin : TooltipPluginBase
	{
		public const string EmailKey = "email_id";

		protected override string InnerGetTooltip()
		{
			int id;
			// A missing hint or an id of 0 yields no tooltip.
			if (!TryGetIntHint(EmailKey, out id) || id == 0)
				return string.Empty;

			EmailRow row = EmailRow.GetFromIdxEmailId(id);
			ParameterBuilder builder = new ParameterBuilder(Environment.NewLine);
			builder.Add(BuildRowTooltip(row));

			// Get information about the other email addresses to this contact/person/project
			EmailRows rows = null;
			// The owner is chosen by precedence: contact, then person, then project. If all three
			// ids are 0, no other addresses are listed.
			if (row.ContactId != 0)
				rows = EmailRows.GetFromIdxContactId(row.ContactId);
			else if (row.PersonId != 0)
				rows = EmailRows.GetFromIdxPersonId(row.PersonId);
			else if (row.ProjectId != 0)
				rows = EmailRows.GetFromIdxProjectId(row.ProjectId);

			if (rows != null && rows.Count > 1)
			{
				builder.Add("---------------");
				foreach (EmailRow subRow in rows)
					if (subRow.EmailId != row.EmailId)
						builder.Add(BuildRowTooltip(subRow));
			}

			return builder.ToString();
		}

		private static string BuildRowTooltip(EmailRow row)
		{
			ParameterBuilder builder = new ParameterBuilder(", ");
			builder.Add(row.EmailAddress,
				row.Description,
				row.BounceCount != 0 ? "[SR_TOOLTIP_BOUNCES] " + CultureDataFormatter.Encode(row.BounceCount) : string.Empty,
				row.LastSent != DateTime.MinValue ? "[SR_TOOLTIP_LASTSENT] " + CultureDataFormatter.Encode(row.LastSent) : string.Empty,
				row.LastBounce != DateTime.MinValue ? "[SR_TOOLTIP_LASTBOUNCE] " + CultureDataFormatter.Encode(row.LastBounce) : string.Empty);
			return builder.ToString();
		}
	}
}
