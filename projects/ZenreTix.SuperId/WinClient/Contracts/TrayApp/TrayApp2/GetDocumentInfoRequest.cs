/*
 * Request for information on the document given by DocumentId, passing the version strings and
 * ticket to the TrayApp2Request base.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "GetDocumentInfo", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class GetDocumentInfoRequest : TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public int DocumentId;

		public GetDocumentInfoRequest() {}

		public GetDocumentInfoRequest( string AssemblyVersion, string FileVersion, string Ticket, int DocumentId ) : base( AssemblyVersion, FileVersion, Ticket ) {
			this.DocumentId = DocumentId;
		}
	}
}
