/*
 * Returns an array of PocketDeviceInfo inside a wrapped GetRegisteredDevicesResponse element in
 * the Services87 namespace, with the time zone passed to the base response.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "GetRegisteredDevicesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRegisteredDevicesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PocketDeviceInfo[] Response;
        public GetRegisteredDevicesResponse()
        {
        }

        /// <summary>
        /// Keeps the array reference as given, so a null array and an empty one stay distinct in
        /// Response.
        /// </summary>
        public GetRegisteredDevicesResponse(SoTimeZoneHeader timeZone, PocketDeviceInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
