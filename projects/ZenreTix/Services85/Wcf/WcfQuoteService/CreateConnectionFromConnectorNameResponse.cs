/*
 * Returns the QuoteConnection made from a connector name as the only body element of a wrapped WCF
 * message, whose wrapper element takes the class name in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "CreateConnectionFromConnectorNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateConnectionFromConnectorNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteConnection Response;

        public CreateConnectionFromConnectorNameResponse() { }
        /// <summary>
        /// The connection is stored by reference, and a null argument is kept as null.
        /// </summary>
        public CreateConnectionFromConnectorNameResponse(SoTimeZoneHeader timeZone, QuoteConnection response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
