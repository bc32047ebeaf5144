/*
 * Defines an authenticated CreateDefaultBlobEntity message that declares no body members, so its
 * wrapper element adds nothing beyond what the base request holds from the credentials and time
 * zone.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultBlobEntityRequest : SoWcfAuthenticatedRequest {
		public CreateDefaultBlobEntityRequest() {
		}
		
		public CreateDefaultBlobEntityRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
	}
}
