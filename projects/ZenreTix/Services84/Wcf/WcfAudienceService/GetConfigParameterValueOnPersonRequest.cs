/*
 * Describes the wrapped SOAP message for the GetConfigParameterValueOnPerson operation, an
 * authenticated request whose body holds a parameter name followed by a person id.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "GetConfigParameterValueOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConfigParameterValueOnPersonRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// The wrapper element takes its name from WrapperName, and each body member is serialized
		/// in the shared namespace in Order sequence.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string ParameterName;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int PersonId;

	    /// <summary>
	    /// Leaves ParameterName null and PersonId 0.
	    /// </summary>
	    public GetConfigParameterValueOnPersonRequest()
	    {
	    }

	    public GetConfigParameterValueOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    public GetConfigParameterValueOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string parameterName, int personId) : base(soCredentials, timeZone)
	    {
	        ParameterName = parameterName;
	        PersonId = personId;
	    }
	}
}
