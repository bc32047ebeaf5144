/*
 * Request that opens a read stream on the document given by DocumentId. The constructor passes the
 * version strings and ticket to the TrayApp2Request base, then stores the id.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "BeginReadStream", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class BeginReadStreamRequest : TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public int DocumentId;

		public BeginReadStreamRequest() {}

		public BeginReadStreamRequest( string AssemblyVersion, string FileVersion, string Ticket, int DocumentId )
			: base( AssemblyVersion, FileVersion, Ticket ) {
			this.DocumentId = DocumentId;
		}
	}
}
