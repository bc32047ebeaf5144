/*
 * Shows the Title and LastChanged values of the KbEntry record named by the kbEntry_id hint, as
 * two lines.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

using System;
using System.Linq;

namespace ZenreTix.CRM.Tooltips
{
	[TooltipPlugin("ZenreTix:KbEntryTooltip", KbEntryTooltipPlugin.KbEntryKey)]
	public class KbEntryTooltipPlugin : TooltipPluginBase
	{
		public const string KbEntryKey = "kbEntry_id";

		protected override string InnerGetTooltip()
		{
			int kbEntryId;
			bool ok = TryGetIntHint(KbEntryKey, out kbEntryId);
			if (!ok || kbEntryId == 0)
				return string.Empty;

			TargetedSelect<KbEntryTableInfo> kbEntryQuery = S.NewSelect<KbEntryTableInfo>(kbEntryId);
			kbEntryQuery.ReturnFields.Add(kbEntryQuery.Table.Title, kbEntryQuery.Table.LastChanged);

			// Only the first record is formatted; if the id matches none, FirstOrDefault gives
			// null and the tooltip is empty. The date is converted with plain ToString rather than
			// CultureDataFormatter.
			return kbEntryQuery.Records().Select(r =>
				{
					string title = kbEntryQuery.Table.Title[r];
					string date = kbEntryQuery.Table.LastChanged[r].ToString();

					return ParameterBuilder.Format(Environment.NewLine, title, date);
				}).FirstOrDefault() ?? string.Empty;
		}
	}
}
