/*
 * Reply message carrying one QuoteLineConfiguration as its single body member within a named
 * wrapper element.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "SaveQuoteLineConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveQuoteLineConfigurationResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteLineConfiguration Response;

        public SaveQuoteLineConfigurationResponse() { }

        /// <summary>
        /// The time zone header goes to the SoWcfResponse base; the configuration becomes the body.
        /// </summary>
        public SaveQuoteLineConfigurationResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
