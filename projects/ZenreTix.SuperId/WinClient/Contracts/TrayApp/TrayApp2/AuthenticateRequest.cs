using System.ServiceModel;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	/// <summary>
	/// Logs in with user name and password; the reply's ticket is the proof.
	/// </summary>
	[MessageContract( WrapperName = "Authenticate", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class AuthenticateRequest : TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string UserName;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string Password;

		public AuthenticateRequest() {}
	}
}
