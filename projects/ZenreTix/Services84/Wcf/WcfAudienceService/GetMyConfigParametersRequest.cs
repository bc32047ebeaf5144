/*
 * Describes the wrapped SOAP message for the GetMyConfigParameters operation. It declares no body
 * members of its own, so everything sent beyond the wrapper element comes from the authenticated
 * base type.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetMyConfigParameters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetMyConfigParametersRequest : Wcf.SoWcfAuthenticatedRequest
	{

        public GetMyConfigParametersRequest()
	    {
	    }

	    public GetMyConfigParametersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }
	}
}
