/*
 * Describes the wrapped SOAP message for the GetAudienceLayoutOnPerson operation, an authenticated
 * request whose only body member is the person id.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetAudienceLayoutOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAudienceLayoutOnPersonRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int PersonId;

	    /// <summary>
	    /// PersonId defaults to 0 with this constructor. Being an int, it is still written to the
	    /// body if never assigned.
	    /// </summary>
	    public GetAudienceLayoutOnPersonRequest()
	    {
	    }

	    public GetAudienceLayoutOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    public GetAudienceLayoutOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
	    {
	        PersonId = personId;
	    }
	}
}
