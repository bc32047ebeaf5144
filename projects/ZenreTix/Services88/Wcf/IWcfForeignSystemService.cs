/*
 * Declares the request-reply operations a WCF endpoint exposes for the ForeignSystem contract.
 * Each operation takes one request object and returns one response object, and both types are
 * nested in WcfForeignSystemService. The interface holds no state and sets no call order, so each
 * call is a separate two-way exchange and the client waits for its matching response. The
 * attribute fixes the contract Name, Namespace and ConfigurationName. The interface's CLR name and
 * namespace can therefore change without altering the wire contract or the endpoint configuration,
 * but the method names cannot.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the ForeignSystem web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ForeignSystem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfForeignSystemService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ForeignSystem")]
    public interface IWcfForeignSystemService
    {
        /// <summary>
        /// With no arguments, the attribute takes the operation name from the method name. The SOAP
        /// action joins the contract Namespace, the contract Name ForeignSystem and that operation
        /// name with slashes, and the reply action adds Response to the end. Renaming this method,
        /// or any other in the interface, therefore changes the action that existing clients send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityResponse CreateDefaultForeignAppEntity(ZenreTix.Services88.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request);

        /// <summary>
        /// SaveForeignAppEntity has its own request and response types, separate from
        /// CreateDefaultForeignAppEntity's. Changing the shape of one operation's messages leaves
        /// the other operation's messages on the wire unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignAppEntityResponse SaveForeignAppEntity(ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignAppEntityResponse DeleteForeignAppEntity(ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignAppEntityResponse GetForeignAppEntity(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignAppEntityRequest request);

        /// <summary>
        /// Every operation here returns a response object instead of void, so none of them is
        /// one-way. An exception on the service side reaches the caller as a fault on this call and
        /// is not dropped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAppByNameResponse GetAppByName(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAppByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationDevicesResponse GetApplicationDevices(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationDevicesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByNameResponse GetDeviceByName(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByNameRequest request);

        /// <summary>
        /// GetDeviceByName and GetDeviceByIdentifier stay separate method names because a contract
        /// cannot hold two operations with the same name. As overloads they would share one default
        /// operation name, and the service description would fail to load.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByIdentifierResponse GetDeviceByIdentifier(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.AddDeviceByIdentifierResponse AddDeviceByIdentifier(ZenreTix.Services88.Wcf.WcfForeignSystemService.AddDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierResponse SaveDeviceByIdentifier(ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierResponse DeleteDeviceByIdentifier(ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierRequest request);

        /// <summary>
        /// GetKey, GetKeyValue and their OnDeviceIdentifier forms below are four independent
        /// operations with four distinct actions. A client binds to each by name, so removing one
        /// breaks only the callers of that action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyResponse GetKey(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueResponse GetKeyValue(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse GetKeyOnDeviceIdentifier(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse GetKeyValueOnDeviceIdentifier(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.AddForeignKeyResponse AddForeignKey(ZenreTix.Services88.Wcf.WcfForeignSystemService.AddForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignKeyResponse SaveForeignKey(ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignKeyRequest request);

        /// <summary>
        /// DeleteForeignKeyOnName and the DeleteForeignKey operation further down are separate
        /// operations. Their position in the interface has no effect on the wire, because incoming
        /// messages are dispatched by action and not by declaration order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameResponse DeleteForeignKeyOnName(ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueResponse GetKeyByValue(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierResponse GetKeyByValueAndIdentifier(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAllForeignKeysOnEntityResponse GetAllForeignKeysOnEntity(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAllForeignKeysOnEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignDeviceResponse GetForeignDevice(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignDeviceResponse SaveForeignDevice(ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignDeviceResponse DeleteForeignDevice(ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyResponse DeleteForeignKey(ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysResponse GetDeviceKeys(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationKeysResponse GetApplicationKeys(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationKeysRequest request);

        /// <summary>
        /// GetDeviceKeysOnDeviceIdentifier and its Table and TableRecordId forms differ only by
        /// suffix. The suffix is part of each action, so a client generated from the WSDL calls the
        /// exact variant it needs. A further variant must get a new method name, not an overload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse GetDeviceKeysOnDeviceIdentifier(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse GetDeviceKeysOnDeviceIdentifierTable(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request);

        /// <summary>
        /// Appending operations after this one extends the published contract and leaves the
        /// actions of existing operations unchanged, so existing clients keep working. Removing or
        /// renaming an operation breaks them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse GetDeviceKeysOnDeviceIdentifierTableRecordId(ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request);
    }
}
