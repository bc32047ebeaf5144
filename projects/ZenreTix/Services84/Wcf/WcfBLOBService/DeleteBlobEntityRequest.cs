/*
 * Carries one blob entity id as the body of an authenticated DeleteBlobEntity message, with
 * credentials and time zone passed through to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "DeleteBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteBlobEntityRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int BlobEntityId;
		
		public DeleteBlobEntityRequest() {
		}
		
		public DeleteBlobEntityRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Stores the id after the base constructor has taken the headers, whereas the two-argument
		/// form leaves BlobEntityId at 0.
		/// </summary>
		public DeleteBlobEntityRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int blobEntityId) : 
				base(soCredentials, timeZone) {
			this.BlobEntityId = blobEntityId;
		}
	}
}
