/*
 * Empty request for GetAuthenticationRequirements, adding nothing to RequestBase, which itself
 * declares no members.
 */
using System.ServiceModel;
namespace ZenreTix.SuperId.LoginService.Contracts.V01 {
	[MessageContract( WrapperNamespace = Constants.Namespace )]
	public class GetAuthenticationRequirementsRequest : RequestBase {
	}
}
