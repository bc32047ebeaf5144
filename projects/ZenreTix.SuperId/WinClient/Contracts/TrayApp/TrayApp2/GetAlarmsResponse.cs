/*
 * Reply to GetAlarms in which all alarm data sits in the single Response member of type
 * TrayAppMultiAlarmData.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "GetAlarmsResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class GetAlarmsResponse : TrayApp2Response {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public TrayAppMultiAlarmData Response;

		public GetAlarmsResponse() {}
	}
}
