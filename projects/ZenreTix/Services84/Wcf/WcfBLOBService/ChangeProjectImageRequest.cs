/*
 * Carries a project id and a blob id as the body of an authenticated ChangeProjectImage message,
 * and hands the credentials and time zone to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "ChangeProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ChangeProjectImageRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int ProjectId;
		/// <summary>
		/// Order 1 serializes BlobId after ProjectId inside the wrapper element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int BlobId;
		
		/// <summary>
		/// Leaves both ids at the int default of 0, so any id not set afterwards is sent as 0.
		/// </summary>
		public ChangeProjectImageRequest() {
		}
		
		public ChangeProjectImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		public ChangeProjectImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int projectId,
					int blobId) : 
				base(soCredentials, timeZone) {
			this.ProjectId = projectId;
			this.BlobId = blobId;
		}
	}
}
