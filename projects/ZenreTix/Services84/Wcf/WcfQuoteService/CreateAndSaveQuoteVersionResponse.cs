/*
 * Reply message for creating and saving a quote version, carrying a QuoteVersion as its only body
 * member inside a named wrapper element.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "CreateAndSaveQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateAndSaveQuoteVersionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteVersion Response;

        public CreateAndSaveQuoteVersionResponse() { }

        /// <summary>
        /// The time zone goes to the SoWcfResponse base before the body field is set.
        /// </summary>
        public CreateAndSaveQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersion response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
