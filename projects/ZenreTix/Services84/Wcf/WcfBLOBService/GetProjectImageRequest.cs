/*
 * Carries one project id as the body of an authenticated GetProjectImage message, with credentials
 * and time zone passed through to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetProjectImageRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int ProjectId;
		
		public GetProjectImageRequest() {
		}
		
		public GetProjectImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Stores ProjectId after the base constructor has taken the headers, whereas the other two
		/// constructors leave it at the int default of 0.
		/// </summary>
		public GetProjectImageRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int projectId) : 
				base(soCredentials, timeZone) {
			this.ProjectId = projectId;
		}
	}
}
