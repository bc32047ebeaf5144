/*
 * Reply to EndReadStream with no body members of its own, so the outcome travels only in what
 * TrayApp2Response carries.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "EndReadStreamResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class EndReadStreamResponse : TrayApp2Response {
		public EndReadStreamResponse() {}

		public EndReadStreamResponse( TrayApp2ResponseCode ResponseCode, string Message, string Url )
			: base( ResponseCode, Message, Url ) {}
	}
}
