/*
 * Carries one double result as the body of a wrapped WCF message, passing the time zone header on
 * to the base response class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "ChangeCurrencyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangeCurrencyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public double Response;
        
        /// <summary>
        /// Without arguments, Response stays at 0.
        /// </summary>
        public ChangeCurrencyResponse()
        {
        }
        public ChangeCurrencyResponse(SoTimeZoneHeader timeZone, double response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
