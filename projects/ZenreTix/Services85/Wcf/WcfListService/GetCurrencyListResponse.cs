/*
 * Wraps an array of Currency values as the body of a WCF message contract named
 * GetCurrencyListResponse, handing the time zone to the base class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCurrencyListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCurrencyListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Currency[] Response;
        
        public GetCurrencyListResponse()
        {
        }
        /// <summary>
        /// Stores the array reference without copying it.
        /// </summary>
        public GetCurrencyListResponse(SoTimeZoneHeader timeZone, Currency[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
