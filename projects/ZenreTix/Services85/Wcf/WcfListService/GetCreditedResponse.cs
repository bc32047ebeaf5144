/*
 * Packages one Credited value in a wrapped WCF message contract, with the time zone header given
 * to the base response class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCreditedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCreditedResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Credited Response;
        
        public GetCreditedResponse()
        {
        }
        /// <summary>
        /// Passing null leaves Response null, the same as the empty constructor.
        /// </summary>
        public GetCreditedResponse(SoTimeZoneHeader timeZone, Credited response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
