/*
 * Reply to WriteStreamPart with no body members of its own, so the result travels only in what
 * TrayApp2Response carries.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "WriteStreamPartResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class WriteStreamPartResponse : TrayApp2Response {
		public WriteStreamPartResponse() {}

		public WriteStreamPartResponse( TrayApp2ResponseCode ResponseCode, string Message, string Url )
			: base( ResponseCode, Message, Url ) {}
	}
}
