/*
 * Carries a whole BlobEntity object as the single body element of an authenticated SaveBlobEntity
 * message, with credentials and time zone passed through to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "SaveBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveBlobEntityRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public BlobEntity BlobEntity;
		
		public SaveBlobEntityRequest() {
		}
		
		public SaveBlobEntityRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Stores the given reference as it is, whereas the other two constructors leave BlobEntity
		/// null.
		/// </summary>
		public SaveBlobEntityRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					BlobEntity blobEntity) : 
				base(soCredentials, timeZone) {
			this.BlobEntity = blobEntity;
		}
	}
}
