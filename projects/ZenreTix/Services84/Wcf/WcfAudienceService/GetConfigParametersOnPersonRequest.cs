/*
 * Describes the wrapped SOAP message for the GetConfigParametersOnPerson operation, an
 * authenticated request that identifies a person by integer id.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetConfigParametersOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParametersOnPersonRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int PersonId;

	    /// <summary>
	    /// PersonId starts at 0 here. Since it is an int, the body always contains a value for it.
	    /// </summary>
	    public GetConfigParametersOnPersonRequest()
	    {
	    }

	    public GetConfigParametersOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    public GetConfigParametersOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
	    {
	        PersonId = personId;
	    }
	}
}
