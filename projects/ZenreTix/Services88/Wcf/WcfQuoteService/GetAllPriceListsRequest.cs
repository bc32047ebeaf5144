/*
 * Request message for GetAllPriceLists, sending a connection id and a textual currency as ordered
 * body elements. The credentials and time-zone headers are passed to the base class.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="GetAllPriceLists", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetAllPriceListsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int QuoteConnectionId;

		/// <summary>
		/// Serialized second because of Order 1, and left null by the first two constructors.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
		public string Currency;

		public GetAllPriceListsRequest()
		{
		}

		public GetAllPriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		public GetAllPriceListsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, string currency) : 
				base(soCredentials, timeZone)
		{
			this.QuoteConnectionId = quoteConnectionId;
			this.Currency = currency;
		}
	}
}
