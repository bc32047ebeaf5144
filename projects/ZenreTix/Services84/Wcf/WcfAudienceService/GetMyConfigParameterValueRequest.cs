/*
 * Describes the wrapped SOAP message for the GetMyConfigParameterValue operation, an authenticated
 * request whose one body member is a parameter name, with no layout or person given.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetMyConfigParameterValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetMyConfigParameterValueRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string ParameterName;

	    public GetMyConfigParameterValueRequest()
	    {
	    }

	    public GetMyConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    /// <summary>
	    /// The base constructor runs first with the credentials and time zone, and then the name is
	    /// stored.
	    /// </summary>
	    public GetMyConfigParameterValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName) : base(soCredentials, timeZone)
	    {
	        ParameterName = parameterName;
	    }
	}
}
