/*
 * Wrapped SOAP request message for FindProduct that sends a quote alternative id, the user's
 * search input and a price list key as body elements 0 to 2. These follow the authentication
 * headers passed to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "FindProduct", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class FindProductRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int QuoteAlternativeId;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
		public string UserInput;

		/// <summary>
		/// The price list is sent here as a string key, unlike the integer price list ids that
		/// GetPriceListRequest and CopyZenreTixPriceListRequest carry.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 2)]
		public string PriceListKey;

		public FindProductRequest() { }
		public FindProductRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public FindProductRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int quoteAlternativeId,
			string userInput,
			string priceListKey
		) : base(soCredentials, timeZone) {
			QuoteAlternativeId = quoteAlternativeId;
			UserInput = userInput;
			PriceListKey = priceListKey;
		}
	}
}
