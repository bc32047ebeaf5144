/*
 * Declares the Pocket web-service contract of eight request-reply operations whose request and
 * response types are nested in WcfPocketService. Each call is one message exchange, dispatched by
 * an action derived from the contract Namespace, "/Pocket/" and the method name. Configuration
 * binds endpoints to the contract through the name WcfPocketService.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Pocket web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Pocket", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfPocketService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Pocket")]
    public interface IWcfPocketService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPocketService.GetPocketStartupDataResponse GetPocketStartupData(ZenreTix.Services86.Wcf.WcfPocketService.GetPocketStartupDataRequest request);

        /// <summary>
        /// The contract declares no typed faults, so errors from the implementation reach clients
        /// only as general SOAP faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPocketService.RegisterDeviceForPushNotificationResponse RegisterDeviceForPushNotification(ZenreTix.Services86.Wcf.WcfPocketService.RegisterDeviceForPushNotificationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPocketService.GetRegisteredDevicesResponse GetRegisteredDevices(ZenreTix.Services86.Wcf.WcfPocketService.GetRegisteredDevicesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPocketService.SetPushNotificationTagsForDeviceResponse SetPushNotificationTagsForDevice(ZenreTix.Services86.Wcf.WcfPocketService.SetPushNotificationTagsForDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPocketService.SetPushNotificationTagsForUserResponse SetPushNotificationTagsForUser(ZenreTix.Services86.Wcf.WcfPocketService.SetPushNotificationTagsForUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPocketService.GetPushNotificationTagsForDeviceResponse GetPushNotificationTagsForDevice(ZenreTix.Services86.Wcf.WcfPocketService.GetPushNotificationTagsForDeviceRequest request);

        /// <summary>
        /// None of these operations is marked IsOneWay, so SendPushNotification also returns a
        /// response message, and the client waits for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPocketService.SendPushNotificationResponse SendPushNotification(ZenreTix.Services86.Wcf.WcfPocketService.SendPushNotificationRequest request);

        /// <summary>
        /// A message whose action matches no operation in this list is not dispatched to any
        /// method; WCF answers it with a fault, so clients must use these exact names, such as
        /// "/Pocket/RunAppointmentAlarmBroker".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfPocketService.RunAppointmentAlarmBrokerResponse RunAppointmentAlarmBroker(ZenreTix.Services86.Wcf.WcfPocketService.RunAppointmentAlarmBrokerRequest request);
    }
}
