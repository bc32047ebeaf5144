/*
 * Describes the wrapped SOAP message for the SetDefaultPersonImage operation, an authenticated
 * request that pairs a layout name with raw image bytes.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
	[MessageContract(WrapperName = "SetDefaultPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetDefaultPersonImageRequest : Wcf.SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string LayoutName;
		
		/// <summary>
		/// Order 1 puts the image after the layout name in the body.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
	    public byte[] Image;

	    public SetDefaultPersonImageRequest()
	    {
	    }

	    public SetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
	    {
	    }

	    public SetDefaultPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, byte[] image) : base(soCredentials, timeZone)
	    {
	        LayoutName = layoutName;
	        // Keeps the caller's array rather than a copy, so changing its contents before the
	        // request is serialized changes what is sent.
	        Image = image;
	    }
	}
}
