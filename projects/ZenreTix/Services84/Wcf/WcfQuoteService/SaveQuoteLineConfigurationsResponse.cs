/*
 * Plural counterpart of the single-configuration save reply: its body member is a
 * QuoteLineConfiguration array inside a SaveQuoteLineConfigurationsResponse wrapper.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "SaveQuoteLineConfigurationsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveQuoteLineConfigurationsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteLineConfiguration[] Response;

        /// <summary>
        /// Leaves Response null; the two-argument constructor supplies both the time zone header
        /// and the array.
        /// </summary>
        public SaveQuoteLineConfigurationsResponse() { }

        public SaveQuoteLineConfigurationsResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
