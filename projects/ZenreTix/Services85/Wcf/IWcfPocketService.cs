/*
 * Declares the request-reply operations WCF exposes under the contract name Pocket, each taking
 * one request object and returning one response object declared under WcfPocketService. The
 * contract sets no session, so every call stands alone.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Pocket web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Pocket", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfPocketService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Pocket")]
    public interface IWcfPocketService
    {
        /// <summary>
        /// The action is the contract namespace followed by /Pocket/GetPocketStartupData. Renaming
        /// the method would change it and break clients built against the published contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPocketService.GetPocketStartupDataResponse GetPocketStartupData(ZenreTix.Services85.Wcf.WcfPocketService.GetPocketStartupDataRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPocketService.RegisterDeviceForPushNotificationResponse RegisterDeviceForPushNotification(ZenreTix.Services85.Wcf.WcfPocketService.RegisterDeviceForPushNotificationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPocketService.GetRegisteredDevicesResponse GetRegisteredDevices(ZenreTix.Services85.Wcf.WcfPocketService.GetRegisteredDevicesRequest request);

        /// <summary>
        /// SetPushNotificationTagsForDevice and SetPushNotificationTagsForUser are separate actions
        /// with separate request types. GetPushNotificationTagsForDevice reads through its own
        /// action, so the contract does not tie a set to a later get.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForDeviceResponse SetPushNotificationTagsForDevice(ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForUserResponse SetPushNotificationTagsForUser(ZenreTix.Services85.Wcf.WcfPocketService.SetPushNotificationTagsForUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPocketService.GetPushNotificationTagsForDeviceResponse GetPushNotificationTagsForDevice(ZenreTix.Services85.Wcf.WcfPocketService.GetPushNotificationTagsForDeviceRequest request);

        /// <summary>
        /// This operation is not one-way: the caller waits for a response message, so whatever the
        /// implementation does before replying counts against the client's send timeout.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfPocketService.SendPushNotificationResponse SendPushNotification(ZenreTix.Services85.Wcf.WcfPocketService.SendPushNotificationRequest request);
    }
}
