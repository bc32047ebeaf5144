/*
 * Declares the request-reply operations a WCF host exposes for the ForeignSystem contract. Every
 * method takes one request object and returns one response object, both declared under
 * WcfForeignSystemService, and WCF routes each incoming message to the method whose action
 * matches. Because ConfigurationName is WcfForeignSystemService, config endpoints must name that
 * string as their contract, not the interface name. The contract sets no session or ordering
 * rules, so each call stands alone and any sequence such as create-then-save is up to the caller.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the ForeignSystem web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ForeignSystem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfForeignSystemService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ForeignSystem")]
    public interface IWcfForeignSystemService
    {
        /// <summary>
        /// With no arguments the attribute takes its wire name from the method. The action is
        /// therefore the contract namespace followed by
        /// /ForeignSystem/CreateDefaultForeignAppEntity, and the reply action is that string with
        /// Response appended. Renaming the method changes both, and existing clients stop matching.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityResponse CreateDefaultForeignAppEntity(ZenreTix.Services85.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request);

        /// <summary>
        /// IsOneWay stays false, so even a save waits for a response message or a fault before the
        /// caller continues.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.SaveForeignAppEntityResponse SaveForeignAppEntity(ZenreTix.Services85.Wcf.WcfForeignSystemService.SaveForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteForeignAppEntityResponse DeleteForeignAppEntity(ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteForeignAppEntityRequest request);

        /// <summary>
        /// WCF rejects two operations with the same name in one contract when it builds the service
        /// description. Each lookup variant such as GetForeignAppEntity, GetAppByName,
        /// GetDeviceByName and GetDeviceByIdentifier must keep a distinct method name, and adding
        /// an overload with a new parameter would fail at host startup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetForeignAppEntityResponse GetForeignAppEntity(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetAppByNameResponse GetAppByName(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetAppByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetApplicationDevicesResponse GetApplicationDevices(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetApplicationDevicesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceByNameResponse GetDeviceByName(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceByIdentifierResponse GetDeviceByIdentifier(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.AddDeviceByIdentifierResponse AddDeviceByIdentifier(ZenreTix.Services85.Wcf.WcfForeignSystemService.AddDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierResponse SaveDeviceByIdentifier(ZenreTix.Services85.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierResponse DeleteDeviceByIdentifier(ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierRequest request);

        /// <summary>
        /// GetKey, GetKeyValue, GetKeyOnDeviceIdentifier and GetKeyValueOnDeviceIdentifier are
        /// dispatched purely on their distinct actions. Their request types are separate types, so
        /// a request built for one cannot be sent to another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyResponse GetKey(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyValueResponse GetKeyValue(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse GetKeyOnDeviceIdentifier(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse GetKeyValueOnDeviceIdentifier(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request);

        /// <summary>
        /// The signature is synchronous, so the implementation finishes the whole add before a
        /// reply is produced. A client proxy generated from this contract may still offer async
        /// variants, which change nothing on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.AddForeignKeyResponse AddForeignKey(ZenreTix.Services85.Wcf.WcfForeignSystemService.AddForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.SaveForeignKeyResponse SaveForeignKey(ZenreTix.Services85.Wcf.WcfForeignSystemService.SaveForeignKeyRequest request);

        /// <summary>
        /// An exception escaping the implementation reaches the client as a fault rather than a
        /// response object. Unless includeExceptionDetailInFaults is enabled in the service
        /// behavior, that fault carries no exception detail.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameResponse DeleteForeignKeyOnName(ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyByValueResponse GetKeyByValue(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyByValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierResponse GetKeyByValueAndIdentifier(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetForeignDeviceResponse GetForeignDevice(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.SaveForeignDeviceResponse SaveForeignDevice(ZenreTix.Services85.Wcf.WcfForeignSystemService.SaveForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteForeignDeviceResponse DeleteForeignDevice(ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteForeignDeviceRequest request);

        /// <summary>
        /// DeleteForeignKey and DeleteForeignKeyOnName share the same namespace and contract name
        /// in their actions, so only the last segment, the method name, tells them apart at
        /// dispatch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteForeignKeyResponse DeleteForeignKey(ZenreTix.Services85.Wcf.WcfForeignSystemService.DeleteForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceKeysResponse GetDeviceKeys(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceKeysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetApplicationKeysResponse GetApplicationKeys(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetApplicationKeysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse GetDeviceKeysOnDeviceIdentifier(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request);

        /// <summary>
        /// The Table and TableRecordId variants differ from GetDeviceKeysOnDeviceIdentifier only in
        /// name and message types. Each gets its own action string, for example the contract
        /// namespace followed by /ForeignSystem/GetDeviceKeysOnDeviceIdentifierTable.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse GetDeviceKeysOnDeviceIdentifierTable(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse GetDeviceKeysOnDeviceIdentifierTableRecordId(ZenreTix.Services85.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request);
    }
}
