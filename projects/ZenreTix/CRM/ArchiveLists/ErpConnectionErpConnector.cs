namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Extender for the ErpConnector table for the ErpConnection table. Extends ErpConnections with ErpConnectors
	/// </summary>
	public class ErpConnectionErpConnector : ErpConnectorExtenderBase
	{
		protected override ErpConnectorTableInfo SetJoin() {
			ErpConnectionTableInfo ourErpConnection =
						(this.Parent.TableToExtend as ErpConnectionTableInfo);

			ErpConnectorTableInfo ErpConnectorTable = TablesInfo.GetErpConnectorTableInfo();
			// Connections are matched to their connector by ErpConnectorId. The parent must extend
			// an ErpConnectionTableInfo.
			this.SetLeftOuterOrInnerJoin(
				ourErpConnection.ErpConnectorId.Equal(ErpConnectorTable.ErpConnectorId));

			return ErpConnectorTable;
		}
	}
}
