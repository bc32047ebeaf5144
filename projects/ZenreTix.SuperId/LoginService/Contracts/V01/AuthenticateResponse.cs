/*
 * Reply to Authenticate that adds a success flag and the returned claims, in that body order, to
 * what ResponseBase carries.
 */
using System.ServiceModel;
namespace ZenreTix.SuperId.LoginService.Contracts.V01 {
	[MessageContract( WrapperNamespace = Constants.Namespace )]
	public class AuthenticateResponse : ResponseBase {
		[MessageBodyMember( Order = 1 )]
		public bool IsSuccessful { get; set; }
		[MessageBodyMember( Order = 2 )]
		public Claim[] Claims { get; set; }
	}
}
