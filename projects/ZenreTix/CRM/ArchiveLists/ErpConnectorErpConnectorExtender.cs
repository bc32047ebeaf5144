namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Keeps track of ErpConnector table (in the Query.primary position) and its extended properties.
	/// </summary>
	public sealed class ErpConnectorErpConnectorExtender : ErpConnectorExtenderBase
	{
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override ErpConnectorTableInfo SetJoin() {
			// This is the primary table, so no join is added.
			return TablesInfo.GetErpConnectorTableInfo();
		}
	}
}
