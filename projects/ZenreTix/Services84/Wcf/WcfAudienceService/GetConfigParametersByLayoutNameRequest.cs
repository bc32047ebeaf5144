/*
 * Describes the wrapped SOAP message for the GetConfigParametersByLayoutName operation, an
 * authenticated request whose single body member is the layout name.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetConfigParametersByLayoutName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParametersByLayoutNameRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string LayoutName;

	    /// <summary>
	    /// LayoutName remains null with this constructor, and the base request is built through its
	    /// parameterless constructor.
	    /// </summary>
	    public GetConfigParametersByLayoutNameRequest()
	    {
	    }

	    public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName) : base(soCredentials, timeZone)
	    {
	        LayoutName = layoutName;
	    }
	}
}
