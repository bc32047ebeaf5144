/*
 * Wrapped SOAP request message for SaveQuoteEntity that carries a whole QuoteEntity as its single
 * body element. The message contents are therefore shaped by that type's own serialization.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "SaveQuoteEntity", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveQuoteEntityRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public QuoteEntity QuoteEntity;

		public SaveQuoteEntityRequest() { }

		public SaveQuoteEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		/// <summary>
		/// A null quoteEntity is stored as given.
		/// </summary>
		public SaveQuoteEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			QuoteEntity quoteEntity
		) : base(soCredentials, timeZone) {
			QuoteEntity = quoteEntity;
		}
	}
}
