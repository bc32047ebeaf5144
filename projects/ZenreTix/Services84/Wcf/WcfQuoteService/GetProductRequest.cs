/*
 * Wrapped SOAP request message for GetProduct that identifies a product by a quote connection id
 * and an ERP product key string, written in that order. Credentials and time zone go to
 * SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "GetProduct", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetProductRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int QuoteConnectionId;

		/// <summary>
		/// The element name on the wire is ERPProductKey, spelled exactly as the field is.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
		public string ERPProductKey;

		public GetProductRequest() { }
		public GetProductRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public GetProductRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int quoteConnectionId,
			string eRPProductKey
		) : base(soCredentials, timeZone) {
			QuoteConnectionId = quoteConnectionId;
			ERPProductKey = eRPProductKey;
		}
	}
}
