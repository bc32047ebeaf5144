/*
 * Declares the request-reply operations that WCF exposes under the ForeignSystem contract. Each
 * one takes a single request object and returns a single response object, and both types are
 * nested in the WcfForeignSystemService class. The interface holds no logic: an implementing class
 * supplies the behaviour, and WCF sends each incoming message to the method whose operation it
 * matches. Service and client configuration must name the contract by its ConfigurationName value,
 * not by the interface's CLR name. By name, the operations cover creating, saving, deleting and
 * reading entities, devices and keys.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the ForeignSystem web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ForeignSystem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfForeignSystemService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ForeignSystem")]
    public interface IWcfForeignSystemService
    {
        /// <summary>
        /// With no arguments the attribute keeps WCF's defaults: the operation name is the method
        /// name and the call is two-way. The SOAP action is the contract Namespace followed by
        /// "/ForeignSystem/CreateDefaultForeignAppEntity", and the reply action is the same string
        /// with "Response" appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityResponse CreateDefaultForeignAppEntity(ZenreTix.Services84.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request);

        /// <summary>
        /// Renaming this method, or any other here, changes its published operation name and
        /// action. Clients built against the old name would then no longer be dispatched to it. If
        /// the CLR name must change, setting Name on the attribute keeps the wire name stable.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.SaveForeignAppEntityResponse SaveForeignAppEntity(ZenreTix.Services84.Wcf.WcfForeignSystemService.SaveForeignAppEntityRequest request);

        /// <summary>
        /// No FaultContract is declared on any operation in this contract. An exception thrown by
        /// the implementation therefore reaches the client as a generic fault, and how much detail
        /// it carries depends on the host's settings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteForeignAppEntityResponse DeleteForeignAppEntity(ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteForeignAppEntityRequest request);

        /// <summary>
        /// Every operation has exactly one parameter and one return value. Adding a second
        /// parameter or changing either type changes the published message shape that existing
        /// clients were generated from.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetForeignAppEntityResponse GetForeignAppEntity(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetAppByNameResponse GetAppByName(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetAppByNameRequest request);

        /// <summary>
        /// Device reads come in three forms, by application, by name and by identifier. Each is a
        /// separate operation with its own action, so a client must choose which one to call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetApplicationDevicesResponse GetApplicationDevices(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetApplicationDevicesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceByNameResponse GetDeviceByName(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceByNameRequest request);

        /// <summary>
        /// Lookup by identifier has matching add, save and delete operations below. All four take
        /// the device identifier through their own request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceByIdentifierResponse GetDeviceByIdentifier(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceByIdentifierRequest request);

        /// <summary>
        /// Adding, saving and deleting by identifier are independent two-way calls. The contract
        /// gives them no transaction or session, so a client that sends several calls in a row gets
        /// no ordering guarantee beyond waiting for each reply before sending the next.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.AddDeviceByIdentifierResponse AddDeviceByIdentifier(ZenreTix.Services84.Wcf.WcfForeignSystemService.AddDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierResponse SaveDeviceByIdentifier(ZenreTix.Services84.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierResponse DeleteDeviceByIdentifier(ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierRequest request);

        /// <summary>
        /// GetKey and GetKeyValue each have an OnDeviceIdentifier variant below. WCF does not allow
        /// two operations with the same name in one contract, so each variant carries its own
        /// suffix instead of being an overload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyResponse GetKey(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyValueResponse GetKeyValue(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse GetKeyOnDeviceIdentifier(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse GetKeyValueOnDeviceIdentifier(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request);

        /// <summary>
        /// Adding, saving and deleting foreign keys are split across AddForeignKey, SaveForeignKey,
        /// DeleteForeignKeyOnName and DeleteForeignKey. Each has its own action string, so the
        /// delete by name and the plain delete are dispatched separately.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.AddForeignKeyResponse AddForeignKey(ZenreTix.Services84.Wcf.WcfForeignSystemService.AddForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.SaveForeignKeyResponse SaveForeignKey(ZenreTix.Services84.Wcf.WcfForeignSystemService.SaveForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameResponse DeleteForeignKeyOnName(ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameRequest request);

        /// <summary>
        /// GetKeyByValue and GetKeyByValueAndIdentifier differ only in what their request types
        /// carry. Because they are distinct operations, changing one leaves the other's message
        /// shape as it is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyByValueResponse GetKeyByValue(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyByValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierResponse GetKeyByValueAndIdentifier(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetForeignDeviceResponse GetForeignDevice(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.SaveForeignDeviceResponse SaveForeignDevice(ZenreTix.Services84.Wcf.WcfForeignSystemService.SaveForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteForeignDeviceResponse DeleteForeignDevice(ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteForeignKeyResponse DeleteForeignKey(ZenreTix.Services84.Wcf.WcfForeignSystemService.DeleteForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceKeysResponse GetDeviceKeys(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceKeysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetApplicationKeysResponse GetApplicationKeys(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetApplicationKeysRequest request);

        /// <summary>
        /// Here the device-key reads narrow step by step, by device identifier, then table, then
        /// record id. Each step is its own operation because operation names in a contract must be
        /// unique.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse GetDeviceKeysOnDeviceIdentifier(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse GetDeviceKeysOnDeviceIdentifierTable(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request);

        /// <summary>
        /// The default action for this operation is the contract Namespace followed by
        /// "/ForeignSystem/GetDeviceKeysOnDeviceIdentifierTableRecordId". Any client proxy must
        /// send exactly that string for the message to be dispatched here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse GetDeviceKeysOnDeviceIdentifierTableRecordId(ZenreTix.Services84.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request);
    }
}
