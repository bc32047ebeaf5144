/*
 * Defines the WCF service contract a client uses to ask which kind of login a customer needs and
 * then submit credentials, using the V01 message types.
 */
using System.ServiceModel;

namespace ZenreTix.SuperId.LoginService.Contracts {
	[ServiceContract( Namespace = V01.Constants.Namespace, ConfigurationName = "SuperIdLoginService", Name = "SuperIdLoginService01" )]
	public interface ISuperIdLoginService01 {

		[OperationContract]
		V01.GetAuthenticationRequirementsResponse GetAuthenticationRequirements( V01.GetAuthenticationRequirementsRequest request );

		[OperationContract]
		V01.AuthenticateResponse Authenticate( V01.AuthenticateRequest request );
	}

}
