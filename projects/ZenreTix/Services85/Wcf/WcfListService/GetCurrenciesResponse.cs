/*
 * Puts an array of Currency values in the body of a wrapped WCF response message, forwarding the
 * time zone header to the base response type.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCurrenciesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCurrenciesResponse : SoWcfResponse
    {
        /// <summary>
        /// The only body member, at order 0 in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Currency[] Response;
        
        public GetCurrenciesResponse()
        {
        }
        public GetCurrenciesResponse(SoTimeZoneHeader timeZone, Currency[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
