/*
 * Returns an array of TileData inside a wrapped GetDataWithSelectionResponse element in the
 * Services87 namespace, built from a time zone header and the tile array.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDataWithSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDataWithSelectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TileData[] Response;
        public GetDataWithSelectionResponse()
        {
        }

        /// <summary>
        /// The array is stored as given, so null and empty results stay distinct for the
        /// serializer.
        /// </summary>
        public GetDataWithSelectionResponse(SoTimeZoneHeader timeZone, TileData[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
