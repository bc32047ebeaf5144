/*
 * Request that finishes a write stream for DocumentId and carries a StreamId member for the upload
 * opened by BeginWriteStream. The constructor passes the version strings and ticket to the base
 * and sets DocumentId.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "EndWriteStream", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class EndWriteStreamRequest : TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public int DocumentId;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string StreamId;

		public EndWriteStreamRequest() {}

		public EndWriteStreamRequest( string AssemblyVersion, string FileVersion, string Ticket, int DocumentId )
			: base( AssemblyVersion, FileVersion, Ticket ) {
			this.DocumentId = DocumentId;
		}
	}
}
