/*
 * Wrapped SOAP request message for GetOrderState, addressed by a quote version id rather than a
 * quote id or an alternative id. Credentials and time zone go to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "GetOrderState", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetOrderStateRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int QuoteVersionId;

		/// <summary>
		/// Leaves QuoteVersionId at 0, to be assigned later.
		/// </summary>
		public GetOrderStateRequest() { }
		public GetOrderStateRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public GetOrderStateRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int quoteVersionId
		) : base(soCredentials, timeZone) {
			QuoteVersionId = quoteVersionId;
		}
	}
}
