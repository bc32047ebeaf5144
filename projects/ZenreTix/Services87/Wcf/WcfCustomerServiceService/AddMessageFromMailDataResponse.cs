/*
 * Wraps a TicketInfo result in a WCF reply whose body element is AddMessageFromMailDataResponse in
 * the Services87 namespace, so callers receive the ticket that the mail data affected.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "AddMessageFromMailDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddMessageFromMailDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TicketInfo Response;
        public AddMessageFromMailDataResponse()
        {
        }

        /// <summary>
        /// Hands timeZone to the SoWcfResponse base and stores the ticket as the only body member,
        /// at order 0.
        /// </summary>
        public AddMessageFromMailDataResponse(SoTimeZoneHeader timeZone, TicketInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
