using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Reflection;
using ZenreTix.CRM.Globalization.Reflection;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Behavior;
using ZenreTix.Web.Views.Lists;
using ZenreTix.Web.MVP;
using ZenreTix.Web.Extensions;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Used for extending UsageStats list with usage stats
	/// </summary>
	public class UsageStatsUsageStatsExtender : UsageStatsExterderBase
	{
		UsageStatsTableInfo _primaryTable;

		public UsageStatsUsageStatsExtender()
			: base()
		{
			// The table info is created once in the constructor, and TableToExtend returns it.
			_primaryTable = TablesInfo.GetUsageStatsTableInfo();
		}

		/// <summary>
		/// Defines table (and field) used to join usage stats
		/// </summary>
		protected override UsageStatsTableInfo SetJoin()
		{
			// Reads the table through TableToExtend, which returns the _primaryTable set in the
			// constructor.
			return (UsageStatsTableInfo)TableToExtend;
		}

		/// <summary>
		/// Defines the table to extend (UsageStats) in terms of primary key used to do the join.
		/// </summary>
		public override TableInfo TableToExtend
		{
			get { return _primaryTable; }
		}
	}
}
