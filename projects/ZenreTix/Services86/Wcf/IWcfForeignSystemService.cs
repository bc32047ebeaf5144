/*
 * Declares the ForeignSystem endpoint as a WCF service contract, with request and response types
 * nested in WcfForeignSystemService. By name, its operations manage foreign applications, the
 * devices under them and the keys stored per device. These are looked up by id, name, identifier,
 * value, table or record id. Every operation is a separate request-reply call with no session, so
 * nothing found by one call, such as a device, is held for the next. Each request therefore names
 * what it acts on. ConfigurationName lets endpoint configuration call this contract
 * WcfForeignSystemService.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the ForeignSystem web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ForeignSystem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfForeignSystemService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ForeignSystem")]
    public interface IWcfForeignSystemService
    {
        /// <summary>
        /// CreateDefaultForeignAppEntity and SaveForeignAppEntity are two round trips, and the
        /// contract keeps nothing between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityResponse CreateDefaultForeignAppEntity(ZenreTix.Services86.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignAppEntityResponse SaveForeignAppEntity(ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignAppEntityResponse DeleteForeignAppEntity(ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetForeignAppEntityResponse GetForeignAppEntity(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetForeignAppEntityRequest request);

        /// <summary>
        /// GetAppByName and GetForeignAppEntity are separate operations with separate request
        /// types. A lookup by name and a lookup by id are therefore different actions, not one call
        /// with an optional field.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetAppByNameResponse GetAppByName(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetAppByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetApplicationDevicesResponse GetApplicationDevices(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetApplicationDevicesRequest request);

        /// <summary>
        /// GetDeviceByName and GetDeviceByIdentifier are separate operations, so a client calls the
        /// one that matches the key it holds. Neither falls back to the other within the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceByNameResponse GetDeviceByName(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceByIdentifierResponse GetDeviceByIdentifier(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceByIdentifierRequest request);

        /// <summary>
        /// AddDeviceByIdentifier, SaveDeviceByIdentifier and DeleteDeviceByIdentifier sit beside
        /// GetForeignDevice, SaveForeignDevice and DeleteForeignDevice further down. The two sets
        /// are distinct operations with distinct message types, and the contract does not route
        /// either through the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.AddDeviceByIdentifierResponse AddDeviceByIdentifier(ZenreTix.Services86.Wcf.WcfForeignSystemService.AddDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierResponse SaveDeviceByIdentifier(ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierResponse DeleteDeviceByIdentifier(ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierRequest request);

        /// <summary>
        /// GetKey, GetKeyValue and their OnDeviceIdentifier forms are four operations. Each form
        /// ending in OnDeviceIdentifier has its own request type, so selecting the device by
        /// identifier means calling a different action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyResponse GetKey(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyValueResponse GetKeyValue(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse GetKeyOnDeviceIdentifier(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse GetKeyValueOnDeviceIdentifier(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request);

        /// <summary>
        /// AddForeignKey and SaveForeignKey are separate operations. Whether a key already exists
        /// is not tracked by the contract, so choosing between them rests with the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.AddForeignKeyResponse AddForeignKey(ZenreTix.Services86.Wcf.WcfForeignSystemService.AddForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignKeyResponse SaveForeignKey(ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignKeyRequest request);

        /// <summary>
        /// Keys can be deleted through DeleteForeignKeyOnName here or DeleteForeignKey further
        /// down. These are distinct actions with distinct request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameResponse DeleteForeignKeyOnName(ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameRequest request);

        /// <summary>
        /// GetKeyByValueAndIdentifier adds an identifier to the request on top of GetKeyByValue.
        /// Each still stands alone as its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyByValueResponse GetKeyByValue(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyByValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierResponse GetKeyByValueAndIdentifier(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetForeignDeviceResponse GetForeignDevice(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignDeviceResponse SaveForeignDevice(ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignDeviceResponse DeleteForeignDevice(ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignKeyResponse DeleteForeignKey(ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignKeyRequest request);

        /// <summary>
        /// GetDeviceKeys and GetApplicationKeys return keys at two levels through separate
        /// responses. A client wanting both makes two calls, with nothing shared between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysResponse GetDeviceKeys(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetApplicationKeysResponse GetApplicationKeys(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetApplicationKeysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse GetDeviceKeysOnDeviceIdentifier(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request);

        /// <summary>
        /// By name, the GetDeviceKeysOnDeviceIdentifier forms narrow step by step, adding a table
        /// and then a record id. Each is its own operation, so none reuses the results of the
        /// broader one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse GetDeviceKeysOnDeviceIdentifierTable(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse GetDeviceKeysOnDeviceIdentifierTableRecordId(ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request);
    }
}
