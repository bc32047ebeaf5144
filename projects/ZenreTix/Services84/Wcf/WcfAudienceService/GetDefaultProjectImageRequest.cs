/*
 * Describes the wrapped SOAP message for the GetDefaultProjectImage operation, an authenticated
 * request with the layout name as its sole body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetDefaultProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDefaultProjectImageRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string LayoutName;

	    public GetDefaultProjectImageRequest()
	    {
	    }

	    public GetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    /// <summary>
	    /// Stores the layout name after the base constructor has received the credentials and time
	    /// zone.
	    /// </summary>
	    public GetDefaultProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) : base(soCredentials, timeZone)
	    {
	        LayoutName = layoutName;
	    }
	}
}
