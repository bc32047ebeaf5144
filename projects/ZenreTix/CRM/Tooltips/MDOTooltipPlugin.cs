/*
 * Fallback plugin that tries every hint it receives. Each integer hint with a non-zero value is
 * treated as an id in a table named after the hint key. If that table exists and is an MDO list,
 * the cached element's name, its tooltip and an optional deleted marker are appended. Output from
 * several matching hints is concatenated.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;

using System;

namespace ZenreTix.CRM.Tooltips
{
	/// <summary>
	/// This is a plugin for the generic tooltip
	/// </summary>
	[TooltipPlugin("ZenreTix:Generic MDO", System.Int32.MaxValue - 10000 /*lowest priority*/)]
	public class MDOTooltipPlugin : TooltipPluginBase
	{
		protected override string InnerGetTooltip()
		{
			string result = string.Empty;
			foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<string>> item in Hints)
			{
				string tableName = item.Key.ToLowerInvariant();
				int index;

				// Key example: "Category_id" lowercases to "category_id", the suffix is removed,
				// and the lookup uses table "category"; "catid" becomes "cat".
				if (TryGetIntHint(item.Key, out index) && index != 0)
				{
					// Assume that "_id" is a clear indication that the tooltip is formatted "{tableName}_id".
					if (tableName.EndsWith("_id"))
						tableName = tableName.Substring(0, tableName.Length - 3);
					else if (tableName.EndsWith("id"))
						tableName = tableName.Substring(0, tableName.Length - 2);

					if (QuadaDor.GetCurrent().Dictionary.HasTable(tableName))
					{
						SoTable table = QuadaDor.GetCurrent().Dictionary[tableName];
						if (table.IsMDOList)
						{
							MDOListTableCache.MDOCacheElement element = MDOListTableCache.GetCurrent().GetItemById(table, index);
							if (element != null)
								result +=
									element.Name + Environment.NewLine +
									element.Tooltip +
									(element.IsDeleted ? Environment.NewLine + "[SR_MDO_DELETED]" : string.Empty) +
									Environment.NewLine;
						}
					}
				}
			}
			return result;
		}
	}
}
