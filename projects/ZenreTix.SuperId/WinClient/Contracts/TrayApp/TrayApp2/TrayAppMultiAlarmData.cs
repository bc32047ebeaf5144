using System.Runtime.Serialization;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	/// <summary>
	/// The alarms of GetAlarmsResponse; no line reads its members.
	/// </summary>
	[DataContract( Namespace = TrayAppHelper.ServiceNamespace )]
	public class TrayAppMultiAlarmData {
	}
}
