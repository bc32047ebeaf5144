/*
 * Wrapped SOAP request message for GetQuote that carries a single quote id body element next to
 * the authentication headers kept by SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "GetQuote", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetQuoteRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int QuoteId;

		/// <summary>
		/// QuoteId remains 0 until assigned.
		/// </summary>
		public GetQuoteRequest() { }

		public GetQuoteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public GetQuoteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int quoteId
		) : base(soCredentials, timeZone) {
			QuoteId = quoteId;
		}
	}
}
