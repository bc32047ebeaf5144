/*
 * Carries one blob entity id as the body of an authenticated GetBlobStream message, with
 * credentials and time zone passed through to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetBlobStreamRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int BlobEntityId;
		
		public GetBlobStreamRequest() {
		}
		
		public GetBlobStreamRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Stores BlobEntityId after the base constructor has taken the headers, whereas the other
		/// two constructors leave it at the int default of 0.
		/// </summary>
		public GetBlobStreamRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int blobEntityId) : 
				base(soCredentials, timeZone) {
			this.BlobEntityId = blobEntityId;
		}
	}
}
