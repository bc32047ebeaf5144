/*
 * Usage statistics provider typed over its extender, registering the single row type "usageStats",
 * whose display text is the same string. SetDesiredEntities only forwards to the base class.
 */
using ZenreTix.Data;
using ZenreTix.SoCRM;
using ZenreTix.SoCRM.ArchiveLists;
using ZenreTix.SoGeneral;


namespace ZenreTix.CRM.ArchiveLists
{
	[ArchiveProvider("UsageStats")]
	public class UsageStatsProvider : TypedQueryProviderBase<ArchiveRow, UsageStatsUsageStatsExtender>
	{
		/// <summary>
		/// Name of usage stats entity name.
		/// </summary>
		public const string ProviderName = "UsageStats";

		protected UsageStatsProvider()
		: base(new ArchiveRowTypeInfo("usageStats", "usageStats", false))
		{
		}

		public override void SetDesiredEntities(params string[] entities)
		{
			base.SetDesiredEntities(entities);
		}
	}
}
