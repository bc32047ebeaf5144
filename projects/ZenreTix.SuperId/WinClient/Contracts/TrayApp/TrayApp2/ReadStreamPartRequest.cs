/*
 * Request for one chunk of an open read stream, giving the StreamId from BeginReadStream, a
 * StreamPosition and a requested Length. The position is a long to match the long total length
 * from BeginReadStream, while a single chunk's Length is an int.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "ReadStreamPart", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class ReadStreamPartRequest : TrayApp2Request {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string StreamId;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public long StreamPosition;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public int Length;

		public ReadStreamPartRequest() {}

		public ReadStreamPartRequest( string AssemblyVersion, string FileVersion, string Ticket, string StreamId, long StreamPosition, int length )
			: base( AssemblyVersion, FileVersion, Ticket ) {
			this.StreamId = StreamId;
			this.StreamPosition = StreamPosition;
			this.Length = length;
		}
	}
}
