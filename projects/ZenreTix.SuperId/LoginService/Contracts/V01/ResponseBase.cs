/*
 * Base V01 reply with a success flag and an error message, which each V01 response type extends
 * with its own body members.
 */
using System.ServiceModel;
namespace ZenreTix.SuperId.LoginService.Contracts.V01 {
	[MessageContract( WrapperNamespace = Constants.Namespace )]
	public class ResponseBase {
		[MessageBodyMember( Order = 1 )]
		public bool Success { get; set; }
		[MessageBodyMember( Order = 2 )]
		public string ErrorMessage { get; set; }
	}
}
