/*
 * Wraps a TicketInfo in a CreateTicketFromMailDataResponse element in the Services87 namespace, so
 * the caller gets the ticket produced from mail data.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "CreateTicketFromMailDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateTicketFromMailDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TicketInfo Response;
        public CreateTicketFromMailDataResponse()
        {
        }

        /// <summary>
        /// Passes timeZone to the SoWcfResponse base and keeps the ticket as the single body
        /// member, at order 0.
        /// </summary>
        public CreateTicketFromMailDataResponse(SoTimeZoneHeader timeZone, TicketInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
