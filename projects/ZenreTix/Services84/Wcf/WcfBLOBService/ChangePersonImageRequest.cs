/*
 * Carries a person id and a blob id as the two body elements of an authenticated ChangePersonImage
 * message, while the credentials and time zone go to the base request and the wrapper attribute
 * names the element that encloses the body.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "ChangePersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ChangePersonImageRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Order 0 puts PersonId first inside the wrapper element, ahead of BlobId.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int PersonId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int BlobId;
		
		public ChangePersonImageRequest() {
		}
		
		public ChangePersonImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public ChangePersonImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int personId,
					int blobId) : 
				base(soCredentials, timeZone) {
			this.PersonId = personId;
			this.BlobId = blobId;
		}
	}
}
