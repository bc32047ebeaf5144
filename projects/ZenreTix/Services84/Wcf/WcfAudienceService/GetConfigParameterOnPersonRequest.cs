/*
 * Describes the wrapped SOAP message for the GetConfigParameterOnPerson operation, an
 * authenticated request that names a config parameter and gives a person id.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetConfigParameterOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParameterOnPersonRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// The Order values fix the body sequence as ParameterName then PersonId, and changing them
		/// changes the element order on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string ParameterName;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int PersonId;

	    public GetConfigParameterOnPersonRequest()
	    {
	    }

	    public GetConfigParameterOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    /// <summary>
	    /// The argument order matches the body order: parameter name first, then person id.
	    /// </summary>
	    public GetConfigParameterOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName, int personId) : base(soCredentials, timeZone)
	    {
	        ParameterName = parameterName;
	        PersonId = personId;
	    }
	}
}
