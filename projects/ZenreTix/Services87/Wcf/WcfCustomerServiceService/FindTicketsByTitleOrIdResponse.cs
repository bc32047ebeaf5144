/*
 * Returns an array of TicketInfo matches inside a wrapped FindTicketsByTitleOrIdResponse element
 * in the Services87 namespace, built from a time zone header and the result array.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "FindTicketsByTitleOrIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class FindTicketsByTitleOrIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TicketInfo[] Response;
        public FindTicketsByTitleOrIdResponse()
        {
        }

        /// <summary>
        /// The array is stored as given, so a null array and an empty one reach the serializer as
        /// different values.
        /// </summary>
        public FindTicketsByTitleOrIdResponse(SoTimeZoneHeader timeZone, TicketInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
