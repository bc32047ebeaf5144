/*
 * Request carrying one chunk of a write stream: the target DocumentId, a StreamId member, the
 * StreamPosition where DocumentData belongs and the bytes themselves.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "WriteStreamPart", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class WriteStreamPartRequest : TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public int DocumentId;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string StreamId;
		/// <summary>
		/// This is a long offset, matching the long Length on the read side, so positions past
		/// int.MaxValue fit.
		/// </summary>
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public long StreamPosition;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public byte[] DocumentData;

		public WriteStreamPartRequest() {}

		public WriteStreamPartRequest( string AssemblyVersion, string FileVersion, string Ticket, int DocumentId, long StreamPosition, byte[] documentData )
			: base( AssemblyVersion, FileVersion, Ticket ) {
			this.DocumentId = DocumentId;
			this.StreamPosition = StreamPosition;
			this.DocumentData = documentData;
		}
	}
}
