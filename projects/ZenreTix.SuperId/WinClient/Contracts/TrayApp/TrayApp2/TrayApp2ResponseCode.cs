/*
 * Status codes for tray application replies. EnumMember without a Value serializes member names,
 * so renaming one changes the wire contract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using ZenreTix.SuperId.LoginService.Contracts.V01;

namespace ZenreTix.SuperId.WinClient.Contracts.TrayApp.TrayApp2 {
	[DataContract( Namespace = TrayAppHelper.ServiceNamespace )]
	public enum TrayApp2ResponseCode {
		[EnumMember]
		OK,
		[EnumMember]
		NewVersionAvailable,
		[EnumMember]
		AuthenticationFailed,
		[EnumMember]
		NewVersionRequired,
		[EnumMember]
		UnknownError
	}
}
