/*
 * Same body shape as GetDataResponse, a TileData array, but under its own wrapper name so the two
 * replies stay distinct on the wire.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDataWithSelectionResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetDataWithSelectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TileData[] Response;

        public GetDataWithSelectionResponse()
        {
        }

        /// <summary>
        /// The time zone goes to the SoWcfResponse base before the array is stored.
        /// </summary>
        public GetDataWithSelectionResponse(SoTimeZoneHeader timeZone, TileData[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
