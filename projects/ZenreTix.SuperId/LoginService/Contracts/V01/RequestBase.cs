/*
 * Empty base message for V01 requests, declaring only the shared wrapper namespace.
 */
using System.ServiceModel;
namespace ZenreTix.SuperId.LoginService.Contracts.V01 {
	[MessageContract( WrapperNamespace = Constants.Namespace )]
	public class RequestBase {

	}
}
