/*
 * Declares the foreign-system operations that WCF exposes, named for foreign applications, their
 * devices and the keys held against them, with lookups by name, identifier, value, table and
 * record id alongside add, save and delete. Every operation is request-reply, takes one request
 * object and returns one response object, and uses its method name as its wire name. The Namespace
 * is shared with the Favourite, FileManager and Find contracts, so the Name "ForeignSystem" is the
 * segment that keeps these Actions apart from theirs.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the ForeignSystem web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ForeignSystem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfForeignSystemService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ForeignSystem")]
    public interface IWcfForeignSystemService
    {
        /// <summary>
        /// The default Action here is the contract Namespace plus
        /// "/ForeignSystem/CreateDefaultForeignAppEntity". Editing either the Name or the method
        /// name changes the Action that clients send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityResponse CreateDefaultForeignAppEntity(ZenreTix.Services87.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.SaveForeignAppEntityResponse SaveForeignAppEntity(ZenreTix.Services87.Wcf.WcfForeignSystemService.SaveForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteForeignAppEntityResponse DeleteForeignAppEntity(ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteForeignAppEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetForeignAppEntityResponse GetForeignAppEntity(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetForeignAppEntityRequest request);

        /// <summary>
        /// GetAppByName and the other lookups each return a dedicated response type rather than a
        /// shared one, so the shape of each reply can change without affecting the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetAppByNameResponse GetAppByName(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetAppByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetApplicationDevicesResponse GetApplicationDevices(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetApplicationDevicesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceByNameResponse GetDeviceByName(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceByNameRequest request);

        /// <summary>
        /// GetDeviceByIdentifier and GetDeviceByName are separate operations with separate request
        /// types. The contract itself does not state what either returns when no device matches.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceByIdentifierResponse GetDeviceByIdentifier(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.AddDeviceByIdentifierResponse AddDeviceByIdentifier(ZenreTix.Services87.Wcf.WcfForeignSystemService.AddDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierResponse SaveDeviceByIdentifier(ZenreTix.Services87.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierResponse DeleteDeviceByIdentifier(ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierRequest request);

        /// <summary>
        /// GetKey, GetKeyValue and their OnDeviceIdentifier forms are four distinct operations.
        /// Collapsing any two into overloads would make WCF reject the contract, because operation
        /// names must be unique.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyResponse GetKey(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyValueResponse GetKeyValue(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse GetKeyOnDeviceIdentifier(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse GetKeyValueOnDeviceIdentifier(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.AddForeignKeyResponse AddForeignKey(ZenreTix.Services87.Wcf.WcfForeignSystemService.AddForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.SaveForeignKeyResponse SaveForeignKey(ZenreTix.Services87.Wcf.WcfForeignSystemService.SaveForeignKeyRequest request);

        /// <summary>
        /// DeleteForeignKeyOnName and DeleteForeignKey each have their own request type, so the
        /// inputs that select the key to delete can differ between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameResponse DeleteForeignKeyOnName(ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyByValueResponse GetKeyByValue(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyByValueRequest request);

        /// <summary>
        /// GetKeyByValueAndIdentifier is a separate operation from GetKeyByValue rather than an
        /// optional field on the same request. Clients must therefore call the operation whose
        /// Action matches the form they need.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierResponse GetKeyByValueAndIdentifier(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetForeignDeviceResponse GetForeignDevice(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.SaveForeignDeviceResponse SaveForeignDevice(ZenreTix.Services87.Wcf.WcfForeignSystemService.SaveForeignDeviceRequest request);

        /// <summary>
        /// No operation declares FaultContractAttribute, so a failed delete reaches the client as
        /// an untyped fault rather than as a declared fault type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteForeignDeviceResponse DeleteForeignDevice(ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteForeignDeviceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteForeignKeyResponse DeleteForeignKey(ZenreTix.Services87.Wcf.WcfForeignSystemService.DeleteForeignKeyRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceKeysResponse GetDeviceKeys(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceKeysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetApplicationKeysResponse GetApplicationKeys(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetApplicationKeysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse GetDeviceKeysOnDeviceIdentifier(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request);

        /// <summary>
        /// The Table and TableRecordId forms of GetDeviceKeysOnDeviceIdentifier are distinct
        /// operations. Each needs its own method name under the default naming that this contract
        /// uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse GetDeviceKeysOnDeviceIdentifierTable(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request);

        /// <summary>
        /// Adding a further lookup form means adding a new method with its own attribute and
        /// message types. The existing operations and their Actions stay unchanged for clients
        /// already built against them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse GetDeviceKeysOnDeviceIdentifierTableRecordId(ZenreTix.Services87.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request);
    }
}
