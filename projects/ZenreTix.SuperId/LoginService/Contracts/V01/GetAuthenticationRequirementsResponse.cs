/*
 * Reply telling the client whether federated login is required, which login URL to use and a
 * customer context string, on top of ResponseBase's success flag and error message.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.SuperId.LoginService.Contracts.V01 {
	[MessageContract( WrapperNamespace = Constants.Namespace )]
	public class GetAuthenticationRequirementsResponse : ResponseBase {
		[MessageBodyMember( Order = 1 )]
		public bool IsFederatedLoginRequired { get; set; }

		[MessageBodyMember( Order = 2 )]
		public Uri SuperIdLoginUrl { get; set; }

		[MessageBodyMember( Order = 3 )]
		public string CustomerContext { get; set; }
	}
}
