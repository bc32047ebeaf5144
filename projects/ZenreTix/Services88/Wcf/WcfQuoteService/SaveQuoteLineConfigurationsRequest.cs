/*
 * Defines the wrapped SaveQuoteLineConfigurations request, whose one body element is an array of
 * quote line configurations sent with the base class headers.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "SaveQuoteLineConfigurations", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteLineConfigurationsRequest : SoWcfAuthenticatedRequest
    {
        public SaveQuoteLineConfigurationsRequest()
        {
        }
    
        public SaveQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        /// <summary>
        /// Stores the caller's array reference, not a copy, so changes made to that array before
        /// the message is sent are included in it.
        /// </summary>
        public SaveQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.QuoteLineConfiguration[] quoteLineConfigurations) : base(soCredentials, timeZone)
        {
            this.QuoteLineConfigurations = quoteLineConfigurations;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteLineConfiguration[] QuoteLineConfigurations;
    }
}
