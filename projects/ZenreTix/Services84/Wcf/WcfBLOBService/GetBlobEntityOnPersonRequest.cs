/*
 * Carries one person id as the body of an authenticated GetBlobEntityOnPerson message, with
 * credentials and time zone passed through to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetBlobEntityOnPersonRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int PersonId;
		
		public GetBlobEntityOnPersonRequest() {
		}
		
		public GetBlobEntityOnPersonRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Stores PersonId after the base constructor has taken the headers, whereas the other two
		/// constructors leave it at the int default of 0.
		/// </summary>
		public GetBlobEntityOnPersonRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int personId) : 
				base(soCredentials, timeZone) {
			this.PersonId = personId;
		}
	}
}
