/*
 * Describes the wrapped SOAP message for the GetConfigParameter operation, an authenticated
 * request that names a layout and a parameter.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParameterRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Order 0 places LayoutName before ParameterName inside the wrapper element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string LayoutName;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string ParameterName;

	    public GetConfigParameterRequest()
	    {
	    }

	    public GetConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    /// <summary>
	    /// Both strings are stored as given, so a null argument stays null in the message.
	    /// </summary>
	    public GetConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName) : base(soCredentials, timeZone)
	    {
	        LayoutName = layoutName;
	        ParameterName = parameterName;
	    }
	}
}
