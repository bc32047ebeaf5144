/*
 * Request message for GetActivePriceListsByCurrencyId. A connection id and a numeric currency id
 * form the ordered body, and the credentials and time-zone headers go to the base class.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	/// <summary>
	/// Differs from the GetActivePriceLists message only in its wrapper name and in taking the
	/// currency as an int rather than a string.
	/// </summary>
	[MessageContract(WrapperName="GetActivePriceListsByCurrencyId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetActivePriceListsByCurrencyIdRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int QuoteConnectionId;

		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
		public int CurrencyId;

		public GetActivePriceListsByCurrencyIdRequest()
		{
		}

		public GetActivePriceListsByCurrencyIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		public GetActivePriceListsByCurrencyIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, int currencyId) : 
				base(soCredentials, timeZone)
		{
			this.QuoteConnectionId = quoteConnectionId;
			this.CurrencyId = currencyId;
		}
	}
}
