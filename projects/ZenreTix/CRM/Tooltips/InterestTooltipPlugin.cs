/*
 * Lists interest names, one per line, for either a contact or a person. The contactInterest hint
 * is checked first, and the personInterest hint is used only when the contact hint is absent or 0.
 * Each interest row's index is looked up in the list-table cache for the matching interest table.
 * Its name is then resolved for the current thread's UI culture.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Util;

using System;
using System.Threading;

namespace ZenreTix.CRM.Tooltips
{
	[TooltipPlugin("ZenreTix:interest", "contactInterest", "personInterest")]
	public class InterestTooltipPlugin : TooltipPluginBase
	{
		protected override string InnerGetTooltip()
		{
			ContIntTableInfo contIntTableInfo = TablesInfo.GetContIntTableInfo();
			PersIntTableInfo persIntTableInfo = TablesInfo.GetPersIntTableInfo();
			int id;

			ParameterBuilder builder = new ParameterBuilder(Environment.NewLine);

			// Add interest from contact
			if (TryGetIntHint("contactInterest", out id) && id != 0)
				foreach (ContactInterestRow row in ContactInterestRows.GetFromIdxContactId(id))
				{
					MDOListTableCache.MDOCacheElement interest = MDOListTableCache.GetCurrent().GetItemById(contIntTableInfo, row.CinterestIdx);
					// Interests missing from the cache are skipped rather than shown as blank
					// lines.
					if (interest != null)
						builder.Add(CultureDataFormatter.ParseMultiLanguageString(interest.Name, Thread.CurrentThread.CurrentUICulture.ToString()));
				}

			// Add interest from person
			else if (TryGetIntHint("personInterest", out id) && id != 0)
				foreach (PersonInterestRow row in PersonInterestRows.GetFromIdxPersonId(id))
				{
					MDOListTableCache.MDOCacheElement interest = MDOListTableCache.GetCurrent().GetItemById(persIntTableInfo, row.PinterestIdx);
					if (interest != null)
						builder.Add(CultureDataFormatter.ParseMultiLanguageString(interest.Name, Thread.CurrentThread.CurrentUICulture.ToString()));
				}

			return builder.ToString();
		}
	}
}
