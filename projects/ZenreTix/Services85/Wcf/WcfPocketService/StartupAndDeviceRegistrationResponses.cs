/*
 * Declares the two WCF reply messages for the pocket service: one carries a PocketStartupData
 * body, and the other confirms device registration with an empty wrapper. Both hand their time
 * zone header unchanged to the SoWcfResponse base constructor.
 */
using ZenreTix.CRM.Services;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "GetPocketStartupDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPocketStartupDataResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this element first inside the GetPocketStartupDataResponse wrapper, in the
        /// shared namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PocketStartupData Response;

        public GetPocketStartupDataResponse() : base()
        {
        }

        /// <summary>
        /// The base constructor runs first with the time zone header, and Response is assigned
        /// afterwards.
        /// </summary>
        public GetPocketStartupDataResponse(SoTimeZoneHeader timeZone, PocketStartupData response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "RegisterDeviceForPushNotificationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RegisterDeviceForPushNotificationResponse : SoWcfResponse
    {
        public RegisterDeviceForPushNotificationResponse() : base()
        {
        }

        public RegisterDeviceForPushNotificationResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
