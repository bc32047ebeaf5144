/*
 * Carries one country id as the body of an authenticated GetBlobEntityOnCountry message, with
 * credentials and time zone passed through to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetBlobEntityOnCountryRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int CountryId;
		
		public GetBlobEntityOnCountryRequest() {
		}
		
		public GetBlobEntityOnCountryRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Stores CountryId after the base constructor has taken the headers, whereas the other two
		/// constructors leave it at the int default of 0.
		/// </summary>
		public GetBlobEntityOnCountryRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int countryId) : 
				base(soCredentials, timeZone) {
			this.CountryId = countryId;
		}
	}
}
