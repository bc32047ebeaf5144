/*
 * Supplies the fixed list of measures a dashboard tile can use, such as none, count, sum, average,
 * max and min. Each item carries a resource-string label and the matching DashTileMeasure enum
 * name in its extra info as "EnumName=<name>", so a consumer can map the item back to the enum
 * value. The numeric ids and ranks are written directly in the code and are not taken from the
 * enum.
 */
using ZenreTix.CD.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin("DashTileMeasure")]
	class DashTileMeasureProvider : LiteralsOnlyBase
	{
		protected override void AddItems()
		{
			// Extra info holds the enum member's name, for example "EnumName=None", not its
			// numeric value.
			RawRootItems.Add(new SoListItem(0, "[SR_DASHBOARD_MEASURE_NONE]", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, "EnumName=" + DashTileMeasure.None.ToString(), ""));
			RawRootItems.Add(new SoListItem(6, "[SR_DASHBOARD_MEASURE_COUNT]", string.Empty, 5, false, string.Empty, 0, string.Empty, string.Empty, "EnumName=" + DashTileMeasure.Count.ToString(), ""));
			RawRootItems.Add(new SoListItem(2, "[SR_DASHBOARD_MEASURE_SUM]", string.Empty, 2, false, string.Empty, 0, string.Empty, string.Empty, "EnumName=" + DashTileMeasure.Sum.ToString(), ""));
			RawRootItems.Add(new SoListItem(3, "[SR_DASHBOARD_MEASURE_AVERAGE]", string.Empty, 3, false, string.Empty, 0, string.Empty, string.Empty, "EnumName=" + DashTileMeasure.Average.ToString(), ""));
			RawRootItems.Add(new SoListItem(4, "[SR_DASHBOARD_MEASURE_MAX]", string.Empty, 4, false, string.Empty, 0, string.Empty, string.Empty, "EnumName=" + DashTileMeasure.Max.ToString(), ""));
			RawRootItems.Add(new SoListItem(5, "[SR_DASHBOARD_MEASURE_MIN]", string.Empty, 5, false, string.Empty, 0, string.Empty, string.Empty, "EnumName=" + DashTileMeasure.Min.ToString(), ""));
		}

		public const string ProviderName = "DashTileMeasure";
	}
}
