/*
 * Carries a person id and raw image bytes as the body of an authenticated SetPersonImage message,
 * id first, with credentials and time zone handed to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "SetPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetPersonImageRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int PersonId;
		/// <summary>
		/// Order 1 serializes the bytes after PersonId, and the field stays null unless assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public byte[] Image;
		
		public SetPersonImageRequest() {
		}
		
		public SetPersonImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Assigns both body fields after the base constructor runs, whereas the shorter forms
		/// leave PersonId at 0.
		/// </summary>
		public SetPersonImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int personId,
					byte[] image) : 
				base(soCredentials, timeZone) {
			this.PersonId = personId;
			this.Image = image;
		}
	}
}
