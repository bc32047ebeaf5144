/*
 * Request for GetQuoteEntity, carrying one quote id as its body and passing the credentials and
 * time zone to the authenticated base request.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="GetQuoteEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetQuoteEntityRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int QuoteId;

		public GetQuoteEntityRequest()
		{
		}

		public GetQuoteEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The quote id is the whole body, so nothing else needs setting here.
		/// </summary>
		public GetQuoteEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteId) : 
				base(soCredentials, timeZone)
		{
			this.QuoteId = quoteId;
		}
	}
}
