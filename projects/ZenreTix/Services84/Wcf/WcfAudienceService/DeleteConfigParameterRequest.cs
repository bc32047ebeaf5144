/*
 * Describes the wrapped SOAP message for the DeleteConfigParameter operation. It is an
 * authenticated request whose body carries a layout name followed by a parameter name, and the
 * credentials and time zone go to the base request type.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "DeleteConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteConfigParameterRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Order 0 puts the layout name first inside the wrapper element, ahead of the parameter
		/// name at Order 1.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string LayoutName;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string ParameterName;

	    public DeleteConfigParameterRequest()
	    {
	    }

	    public DeleteConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    public DeleteConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName) : base(soCredentials, timeZone)
	    {
	        LayoutName = layoutName;
	        ParameterName = parameterName;
	    }
	}
}
