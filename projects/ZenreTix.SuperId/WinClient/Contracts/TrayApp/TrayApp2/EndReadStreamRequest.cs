/*
 * Request that closes a read stream by naming both the document and the StreamId received from
 * BeginReadStream. The constructor passes the version strings and ticket to the base and stores
 * both values.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "EndReadStream", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class EndReadStreamRequest : TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public int DocumentId;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string StreamId;

		public EndReadStreamRequest() {}

		public EndReadStreamRequest( string AssemblyVersion, string FileVersion, string Ticket, int DocumentId, string StreamId )
			: base( AssemblyVersion, FileVersion, Ticket ) {
			this.DocumentId = DocumentId;
			this.StreamId = StreamId;
		}
	}
}
