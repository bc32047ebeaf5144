/*
 * Describes the wrapped SOAP message for the GetConfigParameterValue operation, an authenticated
 * request carrying a layout name and a parameter name in that order.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetConfigParameterValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParameterValueRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Order 0 keeps the layout name first in the body, ahead of the parameter name at Order 1.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string LayoutName;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string ParameterName;

	    public GetConfigParameterValueRequest()
	    {
	    }

	    public GetConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    /// <summary>
	    /// Sets both body members after the base constructor has taken the credentials and time
	    /// zone.
	    /// </summary>
	    public GetConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName) : base(soCredentials, timeZone)
	    {
	        LayoutName = layoutName;
	        ParameterName = parameterName;
	    }
	}
}
