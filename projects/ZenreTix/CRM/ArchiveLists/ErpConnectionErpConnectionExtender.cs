namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Keeps track of ErpConnection table (in the Query.primary position) and its extended properties.
	/// </summary>
	public class ErpConnectionErpConnectionExtender : ErpConnectionExtenderBase
	{
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override ErpConnectionTableInfo SetJoin() {
			// This is the primary table, so no join is added.
			return TablesInfo.GetErpConnectionTableInfo();
		}
	}
}
