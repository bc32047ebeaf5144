/*
 * Eleven synchronous Pocket operations are exposed here, each taking one request object and
 * returning one response object, and every message type is nested in the WcfPocketService class.
 * Endpoints in configuration name the contract WcfPocketService. Clients address each operation by
 * an Action built from the contract namespace, the contract name Pocket and the method name. No
 * operation is marked one-way, so callers always wait for a reply message.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Pocket web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Pocket", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfPocketService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Pocket")]
    public interface IWcfPocketService
    {
        /// <summary>
        /// Method order in this interface has no effect on the wire, because WCF dispatches each
        /// incoming message by its Action and not by position.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.GetPocketStartupDataResponse GetPocketStartupData(ZenreTix.Services88.Wcf.WcfPocketService.GetPocketStartupDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.RegisterDeviceForPushNotificationResponse RegisterDeviceForPushNotification(ZenreTix.Services88.Wcf.WcfPocketService.RegisterDeviceForPushNotificationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.GetRegisteredDevicesResponse GetRegisteredDevices(ZenreTix.Services88.Wcf.WcfPocketService.GetRegisteredDevicesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.SetPushNotificationTagsForDeviceResponse SetPushNotificationTagsForDevice(ZenreTix.Services88.Wcf.WcfPocketService.SetPushNotificationTagsForDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.SetPushNotificationTagsForUserResponse SetPushNotificationTagsForUser(ZenreTix.Services88.Wcf.WcfPocketService.SetPushNotificationTagsForUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.GetPushNotificationTagsForDeviceResponse GetPushNotificationTagsForDevice(ZenreTix.Services88.Wcf.WcfPocketService.GetPushNotificationTagsForDeviceRequest request);

        /// <summary>
        /// IsOneWay is left at its default of false, so this call blocks the client until a
        /// SendPushNotificationResponse message comes back or the binding's send timeout expires.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.SendPushNotificationResponse SendPushNotification(ZenreTix.Services88.Wcf.WcfPocketService.SendPushNotificationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.RunAppointmentAlarmBrokerResponse RunAppointmentAlarmBroker(ZenreTix.Services88.Wcf.WcfPocketService.RunAppointmentAlarmBrokerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.NotifyUsersResponse NotifyUsers(ZenreTix.Services88.Wcf.WcfPocketService.NotifyUsersRequest request);

        /// <summary>
        /// NotificationHandled and NotificationsHandled are separate operations, each dispatched by
        /// its own Action with its own request type, so the singular and plural forms never share a
        /// message shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.NotificationHandledResponse NotificationHandled(ZenreTix.Services88.Wcf.WcfPocketService.NotificationHandledRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfPocketService.NotificationsHandledResponse NotificationsHandled(ZenreTix.Services88.Wcf.WcfPocketService.NotificationsHandledRequest request);
    }
}
