using System.ServiceModel;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	/// <summary>
	/// A blank ticket means the login failed.
	/// </summary>
	[MessageContract( WrapperName = "AuthenticateResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class AuthenticateResponse : TrayApp2Response {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string Ticket;

		public AuthenticateResponse() {}
	}
}
