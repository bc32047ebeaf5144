/*
 * Wrapped SOAP request message for GetProductImage. It sends the same connection id and ERP
 * product key pair as GetProductRequest, plus an integer rank as the third body element, with the
 * authentication headers passed to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "GetProductImage", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetProductImageRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int QuoteConnectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
		public string ERPProductKey;

		/// <summary>
		/// Serialized last, at Order 2. The constructor stores whatever rank it is given, with no
		/// range check.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 2)]
		public int Rank;

		public GetProductImageRequest() { }
		public GetProductImageRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public GetProductImageRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int quoteConnectionId,
			string eRPProductKey,
			int rank
		) : base(soCredentials, timeZone) {
			QuoteConnectionId = quoteConnectionId;
			ERPProductKey = eRPProductKey;
			Rank = rank;
		}
	}
}
