/*
 * Reply message whose body is a single string, wrapped in a GetOrderConfirmationResponse element,
 * with the time zone header given to the base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetOrderConfirmationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetOrderConfirmationResponse : SoWcfResponse
    {
        /// <summary>
        /// Plain string body; it stays null unless the two-argument constructor or a direct
        /// assignment sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;

        public GetOrderConfirmationResponse() { }

        public GetOrderConfirmationResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
