/*
 * Describes the wrapped SOAP message for the GetMyConfigParameter operation, an authenticated
 * request that names one config parameter and gives no layout or person.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetMyConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetMyConfigParameterRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string ParameterName;

	    /// <summary>
	    /// ParameterName stays null until assigned.
	    /// </summary>
	    public GetMyConfigParameterRequest()
	    {
	    }

	    public GetMyConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    /// <summary>
	    /// Passes the headers to the base type, then stores the parameter name.
	    /// </summary>
	    public GetMyConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName) : base(soCredentials, timeZone)
	    {
	        ParameterName = parameterName;
	    }
	}
}
