/*
 * Returns an array of Mailbox items inside a wrapped GetMailboxesResponse element in the
 * Services87 namespace, with the time zone passed to the base response.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "GetMailboxesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMailboxesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Mailbox[] Response;
        public GetMailboxesResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as is; a null array stays null in Response.
        /// </summary>
        public GetMailboxesResponse(SoTimeZoneHeader timeZone, Mailbox[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
