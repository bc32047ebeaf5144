/*
 * Reply to GetDocumentInfo carrying the document's FileName alongside the base code, message and
 * url set by the constructor. Unlike BeginReadStreamResponse, it has no length or stream id.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "GetDocumentInfoResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class GetDocumentInfoResponse : TrayApp2Response {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string FileName;

		public GetDocumentInfoResponse() {}

		public GetDocumentInfoResponse( TrayApp2ResponseCode ResponseCode, string Message, string Url, string FileName )
			: base( ResponseCode, Message, Url ) {
			this.FileName = FileName;
		}
	}
}
