/*
 * Wrapped SOAP request message for GetPriceList. Its only body element is an integer price list
 * id, sent with the credentials and time-zone headers of SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "GetPriceList", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetPriceListRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int PriceListId;

		public GetPriceListRequest() { }
		public GetPriceListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		/// <summary>
		/// Copies priceListId into the body field without checking it.
		/// </summary>
		public GetPriceListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int priceListId
		) : base(soCredentials, timeZone) {
			PriceListId = priceListId;
		}
	}
}
