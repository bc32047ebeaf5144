/*
 * Reply message that returns QuotePublishDocuments as the single body part, wrapped in an element
 * named after the operation.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GenerateQuoteDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GenerateQuoteDocumentsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 is the only position used, so this member is the wrapper's sole child.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuotePublishDocuments Response;

        public GenerateQuoteDocumentsResponse() { }

        public GenerateQuoteDocumentsResponse(SoTimeZoneHeader timeZone, QuotePublishDocuments response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
