/*
 * Wrapped SOAP request message for DeleteQuote whose only body element is the quote id, sent
 * alongside the credentials and time-zone headers kept by SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "DeleteQuote", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteQuoteRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int QuoteId;

		/// <summary>
		/// With this constructor or the header-only one, QuoteId stays 0 until it is set.
		/// </summary>
		public DeleteQuoteRequest() { }

		public DeleteQuoteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public DeleteQuoteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int quoteId
		) : base(soCredentials, timeZone) {
			QuoteId = quoteId;
		}
	}
}
