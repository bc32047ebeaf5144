/*
 * Request for SaveQuoteEntity, whose whole body is one QuoteEntity object, with the credentials
 * and time zone passed to the authenticated base request.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="SaveQuoteEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveQuoteEntityRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public QuoteEntity QuoteEntity;

		public SaveQuoteEntityRequest()
		{
		}

		public SaveQuoteEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Only this overload fills QuoteEntity; the other two leave it null until the field is
		/// set.
		/// </summary>
		public SaveQuoteEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteEntity quoteEntity) : 
				base(soCredentials, timeZone)
		{
			this.QuoteEntity = quoteEntity;
		}
	}
}
