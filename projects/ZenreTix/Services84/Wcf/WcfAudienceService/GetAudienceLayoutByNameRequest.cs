/*
 * Describes the wrapped SOAP message for the GetAudienceLayoutByName operation, an authenticated
 * request whose body holds only the layout name to look up.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetAudienceLayoutByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAudienceLayoutByNameRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string LayoutName;

	    /// <summary>
	    /// Leaves LayoutName null until it is assigned, and the base type is built through its own
	    /// parameterless constructor.
	    /// </summary>
	    public GetAudienceLayoutByNameRequest()
	    {
	    }

	    public GetAudienceLayoutByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    public GetAudienceLayoutByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) : base(soCredentials, timeZone)
	    {
	        LayoutName = layoutName;
	    }
	}
}
