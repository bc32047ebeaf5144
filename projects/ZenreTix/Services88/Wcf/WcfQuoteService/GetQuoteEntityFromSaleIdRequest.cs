/*
 * Request for GetQuoteEntityFromSaleId, which looks up by a sale id rather than a quote id. That
 * id is the only body element, and the headers go to the base.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="GetQuoteEntityFromSaleId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetQuoteEntityFromSaleIdRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int SaleId;

		public GetQuoteEntityFromSaleIdRequest()
		{
		}

		public GetQuoteEntityFromSaleIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Copies saleId into the public field after the base has taken the headers.
		/// </summary>
		public GetQuoteEntityFromSaleIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) : 
				base(soCredentials, timeZone)
		{
			this.SaleId = saleId;
		}
	}
}
