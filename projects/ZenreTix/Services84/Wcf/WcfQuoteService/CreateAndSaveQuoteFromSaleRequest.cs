/*
 * Wrapped SOAP request message for CreateAndSaveQuoteFromSale that sends a source sale id and then
 * a target sale id as body elements 0 and 1. The authentication headers go to
 * SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "CreateAndSaveQuoteFromSale", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateAndSaveQuoteFromSaleRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int CopyFromSaleId;

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
		public int CopyToSaleId;

		/// <summary>
		/// Leaves both sale ids at 0. The header-only constructor does the same, but still passes
		/// credentials and time zone to the base class.
		/// </summary>
		public CreateAndSaveQuoteFromSaleRequest() { }

		public CreateAndSaveQuoteFromSaleRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public CreateAndSaveQuoteFromSaleRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int copyFromSaleId,
			int copyToSaleId
		) : base(soCredentials, timeZone) {
			CopyFromSaleId = copyFromSaleId;
			CopyToSaleId = copyToSaleId;
		}
	}
}
