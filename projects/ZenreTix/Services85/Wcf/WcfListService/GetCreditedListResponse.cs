/*
 * Sends an array of Credited items as the only body member of a wrapped WCF response message; the
 * time zone header is forwarded to the base constructor.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCreditedListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCreditedListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Credited[] Response;
        
        /// <summary>
        /// Response starts as null here.
        /// </summary>
        public GetCreditedListResponse()
        {
        }
        public GetCreditedListResponse(SoTimeZoneHeader timeZone, Credited[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
