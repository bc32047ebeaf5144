/*
 * Exposes the pocket agent operations, covering startup data, device registration, push
 * notification tags and sending, through a Services87 WCF pocket service. Each method passes
 * Execute one lambda that copies its arguments onto a typed request and another that calls the
 * matching service operation. Arguments that are agent types, such as device info and notification
 * messages, are converted to Services87 form before sending. Structured responses are converted
 * back, while strings come back unchanged. Void methods run the call only for its effect and
 * ignore the response.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Data;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;
using System;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// The attribute's arguments link this proxy to the IPocketAgent contract for the Services87
    /// agent version.
    /// </summary>
    [AgentRemote(typeof(IPocketAgent), ServiceAgentVersion.Services87)]
    public class PocketAgentWcfProxy : SoWcfClient<IWcfPocketService>, IPocketAgent
    {
        /// <summary>
        /// Both the table name array and the client's current time travel in a single request, and
        /// the returned startup data is converted back to the agent type.
        /// </summary>
        public PocketStartupData GetPocketStartupData(string[] tables, DateTime currentClientTime) => PocketStartupDataConverter.FromServices87(Execute<WcfPocketService.GetPocketStartupDataRequest, WcfPocketService.GetPocketStartupDataResponse>(
                 request => { request.Tables = tables; request.CurrentClientTime = currentClientTime; },
                 (service, request) => { return service.GetPocketStartupData(request); }
                 ).Response);

        /// <summary>
        /// The device info has to be converted to its Services87 shape before the request can hold
        /// it.
        /// </summary>
        public void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo) => Execute<WcfPocketService.RegisterDeviceForPushNotificationRequest, WcfPocketService.RegisterDeviceForPushNotificationResponse>(
                 request => { request.DeviceInfo = PocketDeviceInfoConverter.ToServices87(deviceInfo); },
                 (service, request) => { return service.RegisterDeviceForPushNotification(request); }
                 );

        /// <summary>
        /// Asks for the devices registered to one associate and converts the returned Services87
        /// device array into PocketDeviceInfo values.
        /// </summary>
        public PocketDeviceInfo[] GetRegisteredDevices(int associateId) => PocketDeviceInfoConverter.FromServices87(Execute<WcfPocketService.GetRegisteredDevicesRequest, WcfPocketService.GetRegisteredDevicesResponse>(
                 request => { request.AssociateId = associateId; },
                 (service, request) => { return service.GetRegisteredDevices(request); }
                 ).Response);

        /// <summary>
        /// The device identifier and the tags string are both copied onto the request as they are.
        /// </summary>
        public void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags) => Execute<WcfPocketService.SetPushNotificationTagsForDeviceRequest, WcfPocketService.SetPushNotificationTagsForDeviceResponse>(
                 request => { request.DeviceIdentifier = deviceIdentifier; request.Tags = tags; },
                 (service, request) => { return service.SetPushNotificationTagsForDevice(request); }
                 );

        /// <summary>
        /// Works like the device variant, but the tags are set for an associate id rather than a
        /// device identifier.
        /// </summary>
        public void SetPushNotificationTagsForUser(int associateId, string tags) => Execute<WcfPocketService.SetPushNotificationTagsForUserRequest, WcfPocketService.SetPushNotificationTagsForUserResponse>(
                 request => { request.AssociateId = associateId; request.Tags = tags; },
                 (service, request) => { return service.SetPushNotificationTagsForUser(request); }
                 );

        /// <summary>
        /// The Response string is returned as it is, since a plain string needs no converter.
        /// </summary>
        public string GetPushNotificationTagsForDevice(string deviceIdentifier) => Execute<WcfPocketService.GetPushNotificationTagsForDeviceRequest, WcfPocketService.GetPushNotificationTagsForDeviceResponse>(
                 request => { request.DeviceIdentifier = deviceIdentifier; },
                 (service, request) => { return service.GetPushNotificationTagsForDevice(request); }
                 ).Response;

        /// <summary>
        /// The associate id array goes onto the request unchanged, while the message is converted
        /// to its Services87 form first.
        /// </summary>
        public void SendPushNotification(int[] associateIds, PocketNotificationMessage message) => Execute<WcfPocketService.SendPushNotificationRequest, WcfPocketService.SendPushNotificationResponse>(
                 request => { request.AssociateIds = associateIds; request.Message = PocketNotificationMessageConverter.ToServices87(message); },
                 (service, request) => { return service.SendPushNotification(request); }
                 );

        /// <summary>
        /// Takes no arguments, so the request initializer is left empty and the response is
        /// ignored.
        /// </summary>
        public void RunAppointmentAlarmBroker() => Execute<WcfPocketService.RunAppointmentAlarmBrokerRequest, WcfPocketService.RunAppointmentAlarmBrokerResponse>(
                 request => { },
                 (service, request) => { return service.RunAppointmentAlarmBroker(request); }
                 );
    }
}
