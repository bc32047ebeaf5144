/*
 * Response message carrying an array of Dashboard as its single wrapped body member, plus the time
 * zone passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDashboardsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetDashboardsResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XmlSerializer, each Dashboard becomes a child of this one element; an array with
        /// zero items still writes the element, and a null array does not.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Dashboard[] Response;

        public GetDashboardsResponse()
        {
        }

        public GetDashboardsResponse(SoTimeZoneHeader timeZone,
                                     Dashboard[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
