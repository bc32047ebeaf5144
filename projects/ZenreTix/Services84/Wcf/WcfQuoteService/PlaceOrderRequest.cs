/*
 * Wrapped SOAP request message for PlaceOrder. It sends a quote alternative id, a flag for marking
 * the sale as sold, a PO number, an order comment and a culture string as body elements 0 to 4.
 * Credentials and time zone go to SoWcfAuthenticatedRequest through the two header-taking
 * constructors.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "PlaceOrder", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class PlaceOrderRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int QuoteAlternativeId;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
		public bool MarkSaleAsSold;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 2)]
		public string PoNumber;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 3)]
		public string OrderComment;

		/// <summary>
		/// Kept as a plain string, and nothing here parses or validates it as a culture name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 4)]
		public string Culture;

		public PlaceOrderRequest() { }
		public PlaceOrderRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		/// <summary>
		/// Copies the five arguments in body order, and null strings stay null.
		/// </summary>
		public PlaceOrderRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int quoteAlternativeId,
			bool markSaleAsSold,
			string poNumber,
			string orderComment,
			string culture
		) : base(soCredentials, timeZone) {
			QuoteAlternativeId = quoteAlternativeId;
			MarkSaleAsSold = markSaleAsSold;
			PoNumber = poNumber;
			OrderComment = orderComment;
			Culture = culture;
		}
	}
}
