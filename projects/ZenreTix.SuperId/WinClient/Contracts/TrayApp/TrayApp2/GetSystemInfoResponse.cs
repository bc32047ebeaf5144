/*
 * Reply to GetSystemInfo with the branch name, build label, assembly and file versions, and
 * company name. These are properties rather than the public fields used by the other replies. The
 * constructor sets only the base code, message and url, so these strings stay null until assigned.
 */
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[MessageContract( WrapperName = "GetSystemInfoResponse", WrapperNamespace = TrayAppHelper.ServiceNamespace, IsWrapped = true )]
	public class GetSystemInfoResponse : TrayApp2Response {
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string BranchName { get; set; }
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string BuildLabel { get; set; }
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string AssemblyVersion { get; set; }
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string FileVersion { get; set; }
		[MessageBodyMember( Namespace = TrayAppHelper.ServiceNamespace )]
		public string CompanyName { get; set; }

		public GetSystemInfoResponse() {}

		public GetSystemInfoResponse( TrayApp2ResponseCode ResponseCode, string Message, string Url )
			: base( ResponseCode, Message, Url ) {}
	}
}
