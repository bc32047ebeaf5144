/*
 * Carries a description and raw image bytes as the body of an authenticated SaveProjectImage
 * message, with credentials and time zone handed to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "SaveProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveProjectImageRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Here Description has Order 0, so it is serialized before the image bytes, unlike the
		/// id-first order of the other image requests.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Description;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public byte[] Image;
		
		public SaveProjectImageRequest() {
		}
		
		public SaveProjectImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Parameters follow the same description-then-image order, and both fields stay null when
		/// either shorter constructor is used.
		/// </summary>
		public SaveProjectImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					string description,
					byte[] image) : 
				base(soCredentials, timeZone) {
			this.Description = description;
			this.Image = image;
		}
	}
}
