/*
 * Request for the tray application's system information, adding no members to TrayApp2Request.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "GetSystemInfo", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class GetSystemInfoRequest : TrayApp2Request {
		public GetSystemInfoRequest() {}
	}
}
