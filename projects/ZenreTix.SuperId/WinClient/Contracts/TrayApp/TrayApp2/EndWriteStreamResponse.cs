/*
 * Reply to EndWriteStream with no body members of its own, so the outcome travels only in what
 * TrayApp2Response carries.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "EndWriteStreamResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class EndWriteStreamResponse : TrayApp2Response {
		public EndWriteStreamResponse() {}

		public EndWriteStreamResponse( TrayApp2ResponseCode ResponseCode, string Message, string Url )
			: base( ResponseCode, Message, Url ) {}
	}
}
