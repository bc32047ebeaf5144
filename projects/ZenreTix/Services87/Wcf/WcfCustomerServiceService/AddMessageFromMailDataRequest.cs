/*
 * Carries an authenticated AddMessageFromMailData call made of a ticket id and a string payload,
 * serialized as one wrapped SOAP body element in the Services87 namespace. Credentials and time
 * zone go to the base request; only the four-argument constructor fills the body fields, and the
 * shorter ones leave TicketId at 0 and Data null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddMessageFromMailData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddMessageFromMailDataRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 puts TicketId before Data inside the wrapper element, so editing Order or
        /// Namespace changes the XML this message produces.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int TicketId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Data;

        public AddMessageFromMailDataRequest()
        {
        }

        public AddMessageFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public AddMessageFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketId, string data)
            : base(soCredentials, timeZone)
        {
            this.TicketId = ticketId;
            this.Data = data;
        }
    }
}
