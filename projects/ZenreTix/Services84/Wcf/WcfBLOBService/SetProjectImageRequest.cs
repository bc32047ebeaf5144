/*
 * Carries a project id and raw image bytes as the body of an authenticated SetProjectImage
 * message, id first, with credentials and time zone handed to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "SetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetProjectImageRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int ProjectId;
		/// <summary>
		/// Order 1 serializes the bytes after ProjectId, and the field stays null unless assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public byte[] Image;
		
		public SetProjectImageRequest() {
		}
		
		public SetProjectImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Assigns both body fields after the base constructor runs, whereas the shorter forms
		/// leave ProjectId at 0.
		/// </summary>
		public SetProjectImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int projectId,
					byte[] image) : 
				base(soCredentials, timeZone) {
			this.ProjectId = projectId;
			this.Image = image;
		}
	}
}
