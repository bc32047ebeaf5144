/*
 * Wrapped SOAP request message for SaveQuote whose single body element is a Quote. It is sent with
 * the credentials and time-zone headers kept by SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "SaveQuote", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveQuoteRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public Quote Quote;

		/// <summary>
		/// Leaves Quote at its default value until it is assigned.
		/// </summary>
		public SaveQuoteRequest() { }

		public SaveQuoteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public SaveQuoteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			Quote quote
		) : base(soCredentials, timeZone) {
			Quote = quote;
		}
	}
}
