/*
 * Describes the wrapped SOAP message for the GetMyAudienceLayout operation. It declares no body
 * members, so everything sent beyond the wrapper element comes from the authenticated base type.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetMyAudienceLayout", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetMyAudienceLayoutRequest : Wcf.SoWcfAuthenticatedRequest
	{
        public GetMyAudienceLayoutRequest()
	    {
	    }

	    public GetMyAudienceLayoutRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }
	}
}
