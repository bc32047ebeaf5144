/*
 * Wrapped SOAP request message for ToggleProductInAssortment that carries one product id as its
 * body, next to the authentication headers handed to SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "ToggleProductInAssortment", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ToggleProductInAssortmentRequest : SoWcfAuthenticatedRequest {

		/// <summary>
		/// Has the same single-id body shape as RemoveProductRequest, so the wrapper name is what
		/// distinguishes the two messages.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int ProductId;

		public ToggleProductInAssortmentRequest() { }
		public ToggleProductInAssortmentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public ToggleProductInAssortmentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int productId
		) : base(soCredentials, timeZone) {
			ProductId = productId;
		}
	}
}
