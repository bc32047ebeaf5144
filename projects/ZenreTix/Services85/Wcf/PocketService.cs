/*
 * Serves startup data, push-notification device registration, tag and send operations as web
 * service calls. Each one passes the request and a lambda to the inherited Execute. The lambda
 * reads the request's fields and calls the PocketAgent method of the same name. It then either
 * wraps the result in Response or, for the register, set and send operations, returns an empty
 * response once the call has returned. No state is kept in the class, so each operation stands
 * alone and needs no prior call here.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfPocketService: each operation runs on the versioned PocketAgent.
    /// </summary>
    public class PocketService : SoWcfService<ZenreTix.Services85.PocketAgent>, IWcfPocketService
    {
        public global::ZenreTix.Services85.Wcf.WcfPocketService.GetPocketStartupDataResponse GetPocketStartupData(global::ZenreTix.Services85.Wcf.WcfPocketService.GetPocketStartupDataRequest request)
        {
            // The table list and the client-reported time go to the agent exactly as received;
            // nothing here validates or adjusts them before the call.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfPocketService.GetPocketStartupDataResponse { Response = agent.GetPocketStartupData(request.Tables, request.CurrentClientTime) });
        }

        public global::ZenreTix.Services85.Wcf.WcfPocketService.RegisterDeviceForPushNotificationResponse RegisterDeviceForPushNotification(global::ZenreTix.Services85.Wcf.WcfPocketService.RegisterDeviceForPushNotificationRequest request)
        {
            // Registration returns no data. The response is created only after
            // RegisterDeviceForPushNotification returns, so a thrown exception means the lambda
            // builds no response.
            return Execute(request, agent => { agent.RegisterDeviceForPushNotification(request.DeviceInfo); return new global::ZenreTix.Services85.Wcf.WcfPocketService.RegisterDeviceForPushNotificationResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfPocketService.GetRegisteredDevicesResponse GetRegisteredDevices(global::ZenreTix.Services85.Wcf.WcfPocketService.GetRegisteredDevicesRequest request)
        {
            // AssociateId selects whose devices are listed, and the agent's list comes back in
            // Response unchanged.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfPocketService.GetRegisteredDevicesResponse { Response = agent.GetRegisteredDevices(request.AssociateId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForDeviceResponse SetPushNotificationTagsForDevice(global::ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForDeviceRequest request)
        {
            // Device tags are keyed by DeviceIdentifier, while SetPushNotificationTagsForUser
            // below keys them by AssociateId. Both pass Tags unchanged and return an empty
            // response.
            return Execute(request, agent => { agent.SetPushNotificationTagsForDevice(request.DeviceIdentifier, request.Tags); return new global::ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForDeviceResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForUserResponse SetPushNotificationTagsForUser(global::ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForUserRequest request)
        {
            return Execute(request, agent => { agent.SetPushNotificationTagsForUser(request.AssociateId, request.Tags); return new global::ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForUserResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfPocketService.GetPushNotificationTagsForDeviceResponse GetPushNotificationTagsForDevice(global::ZenreTix.Services85.Wcf.WcfPocketService.GetPushNotificationTagsForDeviceRequest request)
        {
            // This read uses the same DeviceIdentifier key as SetPushNotificationTagsForDevice,
            // and returns the agent's result in Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfPocketService.GetPushNotificationTagsForDeviceResponse { Response = agent.GetPushNotificationTagsForDevice(request.DeviceIdentifier) });
        }

        public global::ZenreTix.Services85.Wcf.WcfPocketService.SendPushNotificationResponse SendPushNotification(global::ZenreTix.Services85.Wcf.WcfPocketService.SendPushNotificationRequest request)
        {
            // AssociateIds is passed as one argument together with the message, so a single agent
            // call covers every listed recipient. An empty list is handed over like any other.
            return Execute(request, agent => { agent.SendPushNotification(request.AssociateIds, request.Message); return new global::ZenreTix.Services85.Wcf.WcfPocketService.SendPushNotificationResponse(); });
        }
    }
}
