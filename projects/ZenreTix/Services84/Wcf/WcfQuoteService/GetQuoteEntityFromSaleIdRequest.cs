/*
 * Wrapped SOAP request message for GetQuoteEntityFromSaleId. It carries the same single sale id
 * body as GetQuoteFromSaleIdRequest, so the wrapper element name is what distinguishes the two
 * bodies.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "GetQuoteEntityFromSaleId", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetQuoteEntityFromSaleIdRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int SaleId;

		/// <summary>
		/// SaleId defaults to 0.
		/// </summary>
		public GetQuoteEntityFromSaleIdRequest() { }

		public GetQuoteEntityFromSaleIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public GetQuoteEntityFromSaleIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int saleId
		) : base(soCredentials, timeZone) {
			SaleId = saleId;
		}
	}
}
