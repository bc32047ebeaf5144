/*
 * Each IWcfForeignSystemService operation is a thin adapter around the inherited Execute. The
 * method hands Execute the request and a lambda, then returns whatever Execute returns. Execute
 * supplies a ForeignSystemAgent. The lambda reads fields from the captured request, calls the
 * agent method of the same name, and puts the agent's return value in the matching response type's
 * Response property. Operations that use no value from the agent call build an empty response
 * after the call instead. The class declares no fields and adds no ordering of its own, so its
 * methods can be called in any order.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfForeignSystemService: each operation runs on the versioned ForeignSystemAgent.
    /// </summary>
    public class ForeignSystemService : SoWcfService<ZenreTix.Services88.ForeignSystemAgent>, IWcfForeignSystemService
    {
        /// <summary>
        /// The request adds nothing to the call: the agent method takes no arguments, so the
        /// request only travels into Execute. The agent's result is placed in Response with no
        /// check or change here.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityResponse CreateDefaultForeignAppEntity(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityResponse { Response = agent.CreateDefaultForeignAppEntity() });
        }

        /// <summary>
        /// The entity from the request goes to the agent unchanged. Response holds what the agent
        /// returns, not the entity that was sent, so a caller that needs the stored state has to
        /// read Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignAppEntityResponse SaveForeignAppEntity(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignAppEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignAppEntityResponse { Response = agent.SaveForeignAppEntity(request.ForeignAppEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignAppEntityResponse DeleteForeignAppEntity(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignAppEntityRequest request)
        {
            // No value from the agent call is used, so the lambda is a statement block that calls
            // the agent first and only then builds an empty response. If the agent call throws, no
            // response is built in the lambda, and what the client sees is left to Execute.
            return Execute(request, agent => { agent.DeleteForeignAppEntity(request.ForeignAppEntityId); return new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignAppEntityResponse(); });
        }

        /// <summary>
        /// Looks up by ForeignAppEntityId only. Nothing here tests the result, so whatever the
        /// agent returns for an id it does not know, including null, is placed in Response
        /// unchanged.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignAppEntityResponse GetForeignAppEntity(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignAppEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignAppEntityResponse { Response = agent.GetForeignAppEntity(request.ForeignAppEntityId) });
        }

        /// <summary>
        /// GetAppByName and GetApplicationDevices both read only ApplicationName. No check is made
        /// here, so a null or empty name reaches the agent as sent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAppByNameResponse GetAppByName(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAppByNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAppByNameResponse { Response = agent.GetAppByName(request.ApplicationName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationDevicesResponse GetApplicationDevices(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationDevicesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationDevicesResponse { Response = agent.GetApplicationDevices(request.ApplicationName) });
        }

        /// <summary>
        /// Device lookups build on the application name: this one adds DeviceName, and
        /// GetDeviceByIdentifier below adds DeviceIdentifier as the third argument. Every call in
        /// this class that takes an identifier keeps that application, device name, identifier
        /// order.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByNameResponse GetDeviceByName(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByNameResponse { Response = agent.GetDeviceByName(request.ApplicationName, request.DeviceName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByIdentifierResponse GetDeviceByIdentifier(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByIdentifierRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceByIdentifierResponse { Response = agent.GetDeviceByIdentifier(request.ApplicationName, request.DeviceName, request.DeviceIdentifier) });
        }

        /// <summary>
        /// AddDeviceByIdentifier and SaveDeviceByIdentifier share the three locator arguments. Save
        /// also passes the request's ForeignDevice as a fourth argument, while Add builds its call
        /// from the locator fields alone.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.AddDeviceByIdentifierResponse AddDeviceByIdentifier(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.AddDeviceByIdentifierRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.AddDeviceByIdentifierResponse { Response = agent.AddDeviceByIdentifier(request.ApplicationName, request.DeviceName, request.DeviceIdentifier) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierResponse SaveDeviceByIdentifier(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierResponse { Response = agent.SaveDeviceByIdentifier(request.ApplicationName, request.DeviceName, request.DeviceIdentifier, request.ForeignDevice) });
        }

        /// <summary>
        /// Follows the same empty-response pattern as the other deletes: the agent is called with
        /// the three locator fields, and the returned response carries no data.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierResponse DeleteDeviceByIdentifier(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierRequest request)
        {
            return Execute(request, agent => { agent.DeleteDeviceByIdentifier(request.ApplicationName, request.DeviceName, request.DeviceIdentifier); return new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierResponse(); });
        }

        /// <summary>
        /// GetKey and GetKeyValue send the same arguments in the same order: application, device,
        /// key name, table, record id. Only the agent method called and the response type differ,
        /// so edits must keep the two lambdas pointed at different agent methods.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyResponse GetKey(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyResponse { Response = agent.GetKey(request.ApplicationName, request.DeviceName, request.KeyName, request.TableName, request.RecordId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueResponse GetKeyValue(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueResponse { Response = agent.GetKeyValue(request.ApplicationName, request.DeviceName, request.KeyName, request.TableName, request.RecordId) });
        }

        /// <summary>
        /// The OnDeviceIdentifier variants put DeviceIdentifier third, ahead of KeyName. For
        /// example, GetKey passes (application, device, key, table, record), while this passes
        /// (application, device, identifier, key, table, record).
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse GetKeyOnDeviceIdentifier(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse { Response = agent.GetKeyOnDeviceIdentifier(request.ApplicationName, request.DeviceName, request.DeviceIdentifier, request.KeyName, request.TableName, request.RecordId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse GetKeyValueOnDeviceIdentifier(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse { Response = agent.GetKeyValueOnDeviceIdentifier(request.ApplicationName, request.DeviceName, request.DeviceIdentifier, request.KeyName, request.TableName, request.RecordId) });
        }

        /// <summary>
        /// Here the key object comes first and the locator fields follow, the reverse of the
        /// lookups above; SaveForeignKey uses the same order. Arguments are matched by position,
        /// and the compiler catches a swap only where the parameter types differ.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.AddForeignKeyResponse AddForeignKey(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.AddForeignKeyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.AddForeignKeyResponse { Response = agent.AddForeignKey(request.ForeignKey, request.ApplicationName, request.DeviceName, request.DeviceIdentifier) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignKeyResponse SaveForeignKey(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignKeyRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignKeyResponse { Response = agent.SaveForeignKey(request.ForeignKey, request.ApplicationName, request.DeviceName, request.DeviceIdentifier) });
        }

        /// <summary>
        /// Takes the same six fields in the same order as GetKeyOnDeviceIdentifier, but no value
        /// from the agent call is used and an empty response is returned.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameResponse DeleteForeignKeyOnName(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameRequest request)
        {
            return Execute(request, agent => { agent.DeleteForeignKeyOnName(request.ApplicationName, request.DeviceName, request.DeviceIdentifier, request.KeyName, request.TableName, request.RecordId); return new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameResponse(); });
        }

        /// <summary>
        /// KeyValue sits between KeyName and TableName, and no RecordId is sent. The AndIdentifier
        /// variant below adds DeviceIdentifier third, as the other identifier-based calls do.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueResponse GetKeyByValue(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueResponse { Response = agent.GetKeyByValue(request.ApplicationName, request.DeviceName, request.KeyName, request.KeyValue, request.TableName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierResponse GetKeyByValueAndIdentifier(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierResponse { Response = agent.GetKeyByValueAndIdentifier(request.ApplicationName, request.DeviceName, request.DeviceIdentifier, request.KeyName, request.KeyValue, request.TableName) });
        }

        /// <summary>
        /// The only key lookup addressed by EntityType and EntityId instead of application and
        /// device names.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAllForeignKeysOnEntityResponse GetAllForeignKeysOnEntity(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAllForeignKeysOnEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetAllForeignKeysOnEntityResponse { Response = agent.GetAllForeignKeysOnEntity(request.EntityType, request.EntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignDeviceResponse GetForeignDevice(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignDeviceRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetForeignDeviceResponse { Response = agent.GetForeignDevice(request.ForeignDeviceId) });
        }

        /// <summary>
        /// Device saves and deletes pass the whole ForeignDevice object plus ApplicationName, with
        /// no device name or identifier fields. The delete hands over the object, not an id, and
        /// returns an empty response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignDeviceResponse SaveForeignDevice(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignDeviceRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.SaveForeignDeviceResponse { Response = agent.SaveForeignDevice(request.ForeignDevice, request.ApplicationName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignDeviceResponse DeleteForeignDevice(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignDeviceRequest request)
        {
            return Execute(request, agent => { agent.DeleteForeignDevice(request.ForeignDevice, request.ApplicationName); return new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignDeviceResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyResponse DeleteForeignKey(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyRequest request)
        {
            // Passes the ForeignKey object, then the application, device name and identifier, then
            // table name and record id, six arguments in that order. It returns an empty response.
            return Execute(request, agent => { agent.DeleteForeignKey(request.ForeignKey, request.ApplicationName, request.DeviceName, request.DeviceIdentifier, request.TableName, request.RecordId); return new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.DeleteForeignKeyResponse(); });
        }

        /// <summary>
        /// The key-listing calls narrow step by step, each adding one argument to the one before.
        /// GetApplicationKeys takes the application and this adds DeviceName. The
        /// OnDeviceIdentifier, Table and TableRecordId variants then add DeviceIdentifier,
        /// TableName and RecordId in turn.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysResponse GetDeviceKeys(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysResponse { Response = agent.GetDeviceKeys(request.ApplicationName, request.DeviceName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationKeysResponse GetApplicationKeys(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationKeysRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetApplicationKeysResponse { Response = agent.GetApplicationKeys(request.ApplicationName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse GetDeviceKeysOnDeviceIdentifier(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse { Response = agent.GetDeviceKeysOnDeviceIdentifier(request.ApplicationName, request.DeviceName, request.DeviceIdentifier) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse GetDeviceKeysOnDeviceIdentifierTable(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse { Response = agent.GetDeviceKeysOnDeviceIdentifierTable(request.ApplicationName, request.DeviceName, request.DeviceIdentifier, request.TableName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse GetDeviceKeysOnDeviceIdentifierTableRecordId(global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse { Response = agent.GetDeviceKeysOnDeviceIdentifierTableRecordId(request.ApplicationName, request.DeviceName, request.DeviceIdentifier, request.TableName, request.RecordId) });
        }
    }
}
