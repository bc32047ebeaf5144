/*
 * Describes the wrapped SOAP message for the GetAudienceLayoutEntity operation, an authenticated
 * request that identifies one audience layout entity by its integer id.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAudienceLayoutEntityRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int AudienceLayoutEntityId;

	    /// <summary>
	    /// AudienceLayoutEntityId stays 0 here unless set afterwards. Being an int, it is still
	    /// sent as 0 rather than left out.
	    /// </summary>
	    public GetAudienceLayoutEntityRequest()
	    {
	    }

	    public GetAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    public GetAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int audienceLayoutEntityId) : base(soCredentials, timeZone)
	    {
	        AudienceLayoutEntityId = audienceLayoutEntityId;
	    }
	}
}
