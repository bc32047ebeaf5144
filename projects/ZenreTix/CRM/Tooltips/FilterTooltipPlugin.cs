/*
 * Describes the current filter dialog selection when a filter_id hint is present. Selected user
 * groups take precedence. Otherwise selected associates are listed. Otherwise a token says whether
 * all or none are selected. A final line shows the filter's from and to dates, and without the
 * hint the tooltip is empty.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.Util;

using System;

namespace ZenreTix.CRM.Tooltips
{
	[TooltipPlugin("ZenreTix:FilterDialog", FilterTooltipPlugin.FilterKey)]
	public class FilterTooltipPlugin : TooltipPluginBase
	{
		public const string FilterKey = "filter_id";

		protected override string InnerGetTooltip()
		{
			int filterId = 0;
			//if there is hint with "0", it means use my current associate.

			if (TryGetIntHint(FilterKey, out filterId))
			{

				if (filterId == 0)
					filterId = SoContext.CurrentPrincipal.AssociateId;
				ParameterBuilder builder = new ParameterBuilder(Environment.NewLine);

				// active user groups
				int[] groups = FilterDialogDataHandler.GetSelectedGroupIds();
				int[] owners = FilterDialogDataHandler.GetSelectedAssociateIds();
				if (groups.Length > 0)
				{
					ParameterBuilder builderSub = new ParameterBuilder(", ");
					int i = 0;

					foreach (int group in groups)
					{
						// The counter is incremented before the test, so a newline is prefixed to
						// the 10th, 20th and later tenth names to break long lists. A group
						// missing from the cache adds an empty entry.
						string enter = (i = i + 1) % 10 == 0 ? Environment.NewLine : string.Empty;
						string name = UserGroupCache.GetCurrent().GetUserGroup(group)?.Name ?? string.Empty;
						builderSub.Add(enter + name);
					}
					builder.Add(builderSub.ToString());
				}
				// active associates
				else
				{
					if (owners.Length > 0)
					{
						ParameterBuilder builderSub = new ParameterBuilder(", ");
						int i = 0;
						foreach (int ownerId in owners)
						{
							// Same every-tenth line break as for groups; an associate id not found
							// in the cache adds an empty entry.
							string enter = (i = i + 1) % 10 == 0 ? Environment.NewLine : string.Empty;
							string name = AssociateCache.GetCurrent().GetAssociate(ownerId)?.Name ?? string.Empty;
							builderSub.Add(enter + name);
						}
						builder.Add(builderSub.ToString());
					}
					else
					{
						if (FilterDialogDataHandler.AreAllAssociatesSelected)
							builder.Add("[SR_MB_FILTER_TOOLTIPALL]");
						else
							builder.Add("[SR_MB_FILTER_TOOLTIPNONE]");
					}
				}

				builder.Add(CultureDataFormatter.EncodeDateTime(FilterDialogDataHandler.GetFromDate()) + " - " + CultureDataFormatter.EncodeDateTime(FilterDialogDataHandler.GetToDate()));
				return builder.ToString();
			}
			return string.Empty;
		}
	}
}
