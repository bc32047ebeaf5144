/*
 * Reply to BeginReadStream giving the document's file name, its total Length and the StreamId that
 * later ReadStreamPart and EndReadStream requests pass back.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "BeginReadStreamResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class BeginReadStreamResponse : TrayApp2Response {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string FileName;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public long Length;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string StreamId;

		public BeginReadStreamResponse() {}

		public BeginReadStreamResponse( TrayApp2ResponseCode ResponseCode, string Message, string Url, string FileName, long length )
			: base( ResponseCode, Message, Url ) {
			this.FileName = FileName;
			this.Length = length;
		}
	}
}
