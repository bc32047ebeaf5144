/*
 * Request that opens a write stream for the document given by DocumentId, passing the version
 * strings and ticket to the TrayApp2Request base. The matching reply carries the StreamId for
 * later parts.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "BeginWriteStream", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class BeginWriteStreamRequest : TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public int DocumentId;

		public BeginWriteStreamRequest() {}

		public BeginWriteStreamRequest( string AssemblyVersion, string FileVersion, string Ticket, int DocumentId )
			: base( AssemblyVersion, FileVersion, Ticket ) {
			this.DocumentId = DocumentId;
		}
	}
}
