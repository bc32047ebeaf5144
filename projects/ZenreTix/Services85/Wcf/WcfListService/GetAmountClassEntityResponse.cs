/*
 * Holds one AmountClassEntity as the body of a wrapped WCF message whose wrapper element is named
 * GetAmountClassEntityResponse; the time zone goes to the base class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetAmountClassEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAmountClassEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public AmountClassEntity Response;
        
        /// <summary>
        /// Used when no values are known; Response stays null.
        /// </summary>
        public GetAmountClassEntityResponse()
        {
        }
        public GetAmountClassEntityResponse(SoTimeZoneHeader timeZone, AmountClassEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
