using System.ServiceModel;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	/// <summary>
	/// Every reply says how the call went, with a message and, for a new version, where to get it.
	/// </summary>
	[MessageContract( WrapperNamespace = TrayAppHelper.ServiceNamespace )]
	public class TrayApp2Response {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public TrayApp2ResponseCode ResponseCode;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string Message;
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string Url;

		public TrayApp2Response() {}

		public TrayApp2Response( TrayApp2ResponseCode ResponseCode, string Message, string Url ) {
			this.ResponseCode = ResponseCode;
			this.Message = Message;
			this.Url = Url;
		}
	}
}
