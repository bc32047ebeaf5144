/*
 * Carries one product id as the body of an authenticated GetBlobEntityOnProduct message, with
 * credentials and time zone passed through to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnProduct", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetBlobEntityOnProductRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int ProductId;
		
		public GetBlobEntityOnProductRequest() {
		}
		
		public GetBlobEntityOnProductRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Stores ProductId after the base constructor has taken the headers, whereas the other two
		/// constructors leave it at the int default of 0.
		/// </summary>
		public GetBlobEntityOnProductRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					int productId) : 
				base(soCredentials, timeZone) {
			this.ProductId = productId;
		}
	}
}
