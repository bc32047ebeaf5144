/*
 * Wrapped SOAP request message for RemoveProduct whose only body element is an integer product id,
 * sent alongside the credentials and time-zone headers of SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "RemoveProduct", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class RemoveProductRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int ProductId;

		/// <summary>
		/// ProductId is 0 until set.
		/// </summary>
		public RemoveProductRequest() { }

		public RemoveProductRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public RemoveProductRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int productId
		) : base(soCredentials, timeZone) {
			ProductId = productId;
		}
	}
}
