/*
 * Returns an array of Credited items inside a wrapped WCF message named GetCreditedsResponse, with
 * the time zone going to the base class.
 */
using System.ServiceModel;
using System.Web.Services;


namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCreditedsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCreditedsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Credited[] Response;
        
        public GetCreditedsResponse()
        {
        }
        /// <summary>
        /// Keeps the caller's array reference, not a copy.
        /// </summary>
        public GetCreditedsResponse(SoTimeZoneHeader timeZone, Credited[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
