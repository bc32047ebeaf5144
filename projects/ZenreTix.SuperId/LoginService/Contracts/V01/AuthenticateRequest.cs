/*
 * Message carrying a username and password for Authenticate, with Username serialized first and
 * Password second inside the V01 wrapper namespace.
 */
using System.ServiceModel;
namespace ZenreTix.SuperId.LoginService.Contracts.V01 {
	[MessageContract( WrapperNamespace = Constants.Namespace )]
	public class AuthenticateRequest : RequestBase {
		[MessageBodyMember( Order = 1 )]
		public string Username { get; set; }
		[MessageBodyMember( Order = 2 )]
		public string Password { get; set; }
	}
}
