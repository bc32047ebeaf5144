/*
 * Wrapped SOAP request message for CreateAndSaveQuote that sends a sale id, a connection id and a
 * first-alternative name as body elements, in that order. Credentials and time zone are handed to
 * SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "CreateAndSaveQuote", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateAndSaveQuoteRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int SaleId;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
		public int ConnectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 2)]
		public string FirstAlternativeName;

		public CreateAndSaveQuoteRequest() { }

		public CreateAndSaveQuoteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		/// <summary>
		/// Stores each argument as given, so a null firstAlternativeName stays null in the message
		/// body.
		/// </summary>
		public CreateAndSaveQuoteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int saleId,
			int connectionId,
			string firstAlternativeName
		) : base(soCredentials, timeZone) {
			SaleId = saleId;
			ConnectionId = connectionId;
			FirstAlternativeName = firstAlternativeName;
		}
	}
}
