/*
 * Wrapped SOAP request message for GetQuoteEntity whose body is a single quote id. GetQuoteRequest
 * has the same body under a different wrapper name.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "GetQuoteEntity", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetQuoteEntityRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int QuoteId;

		public GetQuoteEntityRequest() { }

		public GetQuoteEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		/// <summary>
		/// Passes the headers to SoWcfAuthenticatedRequest, then sets QuoteId.
		/// </summary>
		public GetQuoteEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int quoteId
		) : base(soCredentials, timeZone) {
			QuoteId = quoteId;
		}
	}
}
