/*
 * Reply to ReadStreamPart holding chunk bytes in Response with a separate Length member. The
 * constructor stores both as given and does not check that Length matches the array size.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "ReadStreamPartResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class ReadStreamPartResponse : TrayApp2Response {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public byte[] Response;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public int Length;

		public ReadStreamPartResponse() {}

		public ReadStreamPartResponse( TrayApp2ResponseCode ResponseCode, string Message, string Url, byte[] response, int length )
			: base( ResponseCode, Message, Url ) {
			this.Response = response;
			this.Length = length;
		}
	}
}
