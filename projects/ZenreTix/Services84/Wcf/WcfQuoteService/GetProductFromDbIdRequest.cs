/*
 * Wrapped SOAP request message for GetProductFromDbId. It names a product by a single integer id,
 * instead of the connection id and ERP key pair that GetProductRequest sends.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService {
	[MessageContract(WrapperName = "GetProductFromDbId", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetProductFromDbIdRequest : SoWcfAuthenticatedRequest {

		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
		public int ProductId;

		/// <summary>
		/// ProductId stays 0 unless it is set afterwards.
		/// </summary>
		public GetProductFromDbIdRequest() { }

		public GetProductFromDbIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { }

		public GetProductFromDbIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int productId
		) : base(soCredentials, timeZone) {
			ProductId = productId;
		}
	}
}
