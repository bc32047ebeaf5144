/*
 * Wraps a PocketStartupData object as the single body member of a GetPocketStartupDataResponse
 * element in the Services87 namespace, with the time zone passed to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "GetPocketStartupDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPocketStartupDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PocketStartupData Response;
        public GetPocketStartupDataResponse()
        {
        }

        /// <summary>
        /// Both values are taken as given; the parameterless constructor leaves Response null.
        /// </summary>
        public GetPocketStartupDataResponse(SoTimeZoneHeader timeZone, PocketStartupData response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
