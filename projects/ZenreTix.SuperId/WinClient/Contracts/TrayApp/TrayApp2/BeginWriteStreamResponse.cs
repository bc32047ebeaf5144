/*
 * Reply to BeginWriteStream whose StreamId identifies the upload for WriteStreamPart and
 * EndWriteStream. The constructor fills only the base code, message and url.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "BeginWriteStreamResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class BeginWriteStreamResponse : TrayApp2Response {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string StreamId;

		public BeginWriteStreamResponse() {}

		public BeginWriteStreamResponse( TrayApp2ResponseCode ResponseCode, string Message, string Url )
			: base( ResponseCode, Message, Url ) {}
	}
}
