/*
 * Request for alarms stating whether invitations and all appointments are included, along with a
 * default lead time in minutes. It has only a parameterless constructor, so callers assign the
 * fields directly.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "GetAlarms", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class GetAlarmsRequest : TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public bool IncludeInvitations;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public bool IncludeAllAppointments;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public int DefaultAlarmLeadTimeInMinutes;

		public GetAlarmsRequest() {}
	}
}
