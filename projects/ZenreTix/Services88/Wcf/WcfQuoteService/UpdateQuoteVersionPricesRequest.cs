/*
 * Defines the wrapped UpdateQuoteVersionPrices request, whose body carries only the quote version
 * id next to the headers given to the base class.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "UpdateQuoteVersionPrices", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateQuoteVersionPricesRequest : SoWcfAuthenticatedRequest
    {
        public UpdateQuoteVersionPricesRequest()
        {
        }
    
        public UpdateQuoteVersionPricesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        /// <summary>
        /// The id is copied as given with no range check, so 0 or a negative value is sent
        /// unchanged.
        /// </summary>
        public UpdateQuoteVersionPricesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    }
}
