/*
 * Describes the wrapped SOAP message for the SaveConfigParameter operation, an authenticated
 * request carrying a layout name and a whole AudienceConfigParameter object.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "SaveConfigParameter", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveConfigParameterRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string LayoutName;
		
		/// <summary>
		/// This member is serialized second, after the layout name, and its inner content depends
		/// on how AudienceConfigParameter itself is serialized.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public AudienceConfigParameter ConfigParameter;

	    public SaveConfigParameterRequest()
	    {
	    }

	    public SaveConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    /// <summary>
	    /// Stores both values after the base constructor has taken the headers.
	    /// </summary>
	    public SaveConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, AudienceConfigParameter configParameter) : base(soCredentials, timeZone)
	    {
	        LayoutName = layoutName;
	        ConfigParameter = configParameter;
	    }
	}
}
