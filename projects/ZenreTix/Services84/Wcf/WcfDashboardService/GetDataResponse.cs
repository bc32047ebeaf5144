/*
 * Response message that returns an array of TileData in one wrapped body member, with the time
 * zone passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDataResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetDataResponse : SoWcfResponse
    {
        /// <summary>
        /// The array may be empty; a null array is left out of XmlSerializer output.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TileData[] Response;

        public GetDataResponse()
        {
        }

        public GetDataResponse(SoTimeZoneHeader timeZone, TileData[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
