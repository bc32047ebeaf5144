/*
 * Wrapped SOAP request message for GetQuoteFromSaleId. Its body is one sale id, and its
 * credentials and time-zone headers are handed to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "GetQuoteFromSaleId", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetQuoteFromSaleIdRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int SaleId;

		/// <summary>
		/// Both shorter constructors leave SaleId at 0, which is what gets sent unless it is
		/// assigned.
		/// </summary>
		public GetQuoteFromSaleIdRequest() { }

		public GetQuoteFromSaleIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public GetQuoteFromSaleIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int saleId
		) : base(soCredentials, timeZone) {
			SaleId = saleId;
		}
	}
}
