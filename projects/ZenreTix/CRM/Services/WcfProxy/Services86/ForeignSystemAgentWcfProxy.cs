/*
 * Implements the foreign-system agent contract by forwarding calls to a remote WCF service through
 * the Execute helper inherited from SoWcfClient, typed on IWcfForeignSystemService. Each
 * forwarding method passes Execute two lambdas. The first copies the method's arguments onto a
 * request object, converting ForeignAppEntity, ForeignDevice and ForeignKey values to their
 * Services86 form with the matching converter's ToServices86. The second calls the service
 * operation of the same name. The Response on the result is mapped back to CRM types with
 * FromServices86, returned directly when it is a string, or not read in the delete operations. The
 * class declares no fields, so per-call data travels only in the request objects.
 */
using System;
using ZenreTix.CRM.Services.Reflection;

using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Remote implementation of <see cref="IForeignSystemAgent"/>
    /// </summary>
    [AgentRemote(typeof(IForeignSystemAgent), ServiceAgentVersion.Services86)]
    public class ForeignSystemAgentWcfProxy : SoWcfClient<ZenreTix.Services86.Wcf.IWcfForeignSystemService>, IForeignSystemAgent
    {
        /// <summary>
        /// See <see cref="IForeignSystemAgent.CreateDefaultForeignAppEntity"/>.
        /// </summary>
        public ForeignAppEntity CreateDefaultForeignAppEntity()
        {
            // The request filler is an empty lambda because this operation takes no inputs. The
            // call shape still takes a filler alongside the service call even when there is
            // nothing to fill. The entity in Response is turned into the CRM ForeignAppEntity by
            // ForeignAppEntityConverter.FromServices86.
            return ForeignAppEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.CreateDefaultForeignAppEntityResponse>(
                    (request) => { },
                    (service, request) => service.CreateDefaultForeignAppEntity(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.SaveForeignAppEntity"/>.
        /// </summary>
        public ForeignAppEntity SaveForeignAppEntity(ForeignAppEntity foreignAppEntity)
        {
            // The caller's entity is converted to the Services86 type inside the filler lambda, so
            // the conversion runs when Execute invokes that lambda, not before Execute is entered.
            // The returned entity is built by FromServices86 from what the service sent back,
            // separately from the argument. Use the return value to see the result of the save.
            return ForeignAppEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignAppEntityRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignAppEntityResponse>(
                (request) => { request.ForeignAppEntity = ForeignAppEntityConverter.ToServices86(foreignAppEntity); },
                (service, request) => service.SaveForeignAppEntity(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.DeleteForeignAppEntity"/>.
        /// </summary>
        public void DeleteForeignAppEntity(int foreignAppEntityId)
        {
            // Only the integer id is sent. The response type must still be named as the second
            // generic argument, but the result of Execute is discarded, so this method hands
            // nothing back to its caller.
            Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignAppEntityRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignAppEntityResponse>(
                (request) => { request.ForeignAppEntityId = foreignAppEntityId; },
                (service, request) => service.DeleteForeignAppEntity(request));
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetForeignAppEntity"/>.
        /// </summary>
        public ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId)
        {
            // Uses the same id-only request shape as the delete above. Here, however, Response is
            // converted back through ForeignAppEntityConverter.FromServices86 and returned.
            return ForeignAppEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetForeignAppEntityRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetForeignAppEntityResponse>(
                (request) => { request.ForeignAppEntityId = foreignAppEntityId; },
                (service, request) => service.GetForeignAppEntity(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetAppByName"/>.
        /// </summary>
        public ForeignAppEntity GetAppByName(string applicationName)
        {
            // Looks the application up by a name string instead of by id. The name is copied onto
            // the request unchanged, and this proxy does no trimming or case folding on it.
            return ForeignAppEntityConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetAppByNameRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetAppByNameResponse>(
                (request) => { request.ApplicationName = applicationName; },
                (service, request) => service.GetAppByName(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetApplicationDevices"/>.
        /// </summary>
        public ForeignDevice[] GetApplicationDevices(string applicationName)
        {
            // Returns an array, because ForeignDeviceConverter.FromServices86 is given the array
            // Response here. GetDeviceByName below uses the same method name for a single device,
            // so the converter offers both forms.
            return ForeignDeviceConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetApplicationDevicesRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetApplicationDevicesResponse>(
                (request) => { request.ApplicationName = applicationName; },
                (service, request) => service.GetApplicationDevices(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetDeviceByName"/>.
        /// </summary>
        public ForeignDevice GetDeviceByName(string applicationName, string deviceName)
        {
            // The device is addressed by two names, the application name and then the device name,
            // copied onto matching request properties. The same two-name prefix recurs in the
            // device and key calls that follow. The ByIdentifier and OnDeviceIdentifier variants
            // add DeviceIdentifier as a third part.
            return ForeignDeviceConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceByNameRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceByNameResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; },
                (service, request) => service.GetDeviceByName(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetDeviceByIdentifier"/>.
        /// </summary>
        public ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            // The request carries the three-part address of application name, device name and
            // device identifier, whereas GetDeviceByName sends only the first two.
            return ForeignDeviceConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceByIdentifierRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceByIdentifierResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; },
                (service, request) => service.GetDeviceByIdentifier(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.AddDeviceByIdentifier"/>.
        /// </summary>
        public ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            // Sends the same three-part address as GetDeviceByIdentifier but calls
            // AddDeviceByIdentifier. No ForeignDevice object is supplied, so these three strings
            // are all the request carries. The device in Response is converted back and returned.
            return ForeignDeviceConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.AddDeviceByIdentifierRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.AddDeviceByIdentifierResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; },
                (service, request) => service.AddDeviceByIdentifier(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.SaveDeviceByIdentifier"/>.
        /// </summary>
        public ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice)
        {
            // The three-part address and a full ForeignDevice travel together. The strings go onto
            // their own request properties, and the device object is converted with ToServices86.
            // Because they are separate fields, the address strings are sent as given even if they
            // differ from values inside foreignDevice, and this proxy does not reconcile them.
            return ForeignDeviceConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveDeviceByIdentifierResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; request.ForeignDevice = ForeignDeviceConverter.ToServices86(foreignDevice); },
                (service, request) => service.SaveDeviceByIdentifier(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.DeleteDeviceByIdentifier"/>.
        /// </summary>
        public void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            // Sets the same three request fields as AddDeviceByIdentifier. The delete response is
            // not read.
            Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteDeviceByIdentifierResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; },
                (service, request) => service.DeleteDeviceByIdentifier(request));
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetKey"/>.
        /// </summary>
        public ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            // A key is addressed by five values: application name, device name, key name, table
            // name and record id. For example, a call for record 42 sends RecordId = 42 along with
            // the four strings unchanged. The result is a whole ForeignKey converted back through
            // ForeignKeyConverter. GetKeyValue below sets the identical request fields but returns
            // only the value string.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.KeyName = keyName; request.TableName = tableName; request.RecordId = recordId; },
                (service, request) => service.GetKey(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetKeyValue"/>.
        /// </summary>
        public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            // Response is returned as it arrives because it is already a string. No converter runs
            // here, unlike GetKey, which converts a whole key object.
            return Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyValueRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyValueResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.KeyName = keyName; request.TableName = tableName; request.RecordId = recordId; },
                (service, request) => service.GetKeyValue(request)).Response;
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetKeyOnDeviceIdentifier"/>.
        /// </summary>
        public ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            // Sends the same five lookup values as GetKey plus DeviceIdentifier. The parameter
            // list places deviceIdentifier third, between deviceName and keyName, so positional
            // callers cannot reuse GetKey's argument order with one value appended.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; request.KeyName = keyName; request.TableName = tableName; request.RecordId = recordId; },
                (service, request) => service.GetKeyOnDeviceIdentifier(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetKeyValueOnDeviceIdentifier"/>.
        /// </summary>
        public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            // This is the string-returning counterpart of GetKeyOnDeviceIdentifier, with the same
            // six request fields. Response is passed through directly.
            return Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; request.KeyName = keyName; request.TableName = tableName; request.RecordId = recordId; },
                (service, request) => service.GetKeyValueOnDeviceIdentifier(request)).Response;
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.AddForeignKey"/>.
        /// </summary>
        public ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            // Unlike the key lookups, the ForeignKey argument comes first, and no key name, table
            // or record id parameters are taken. Those values can reach the service only inside
            // the converted key object.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.AddForeignKeyRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.AddForeignKeyResponse>(
                (request) =>
                {
                    // ToServices86 runs inside the filler, so the CRM key is converted only when
                    // Execute calls this lambda.
                    request.ForeignKey = ForeignKeyConverter.ToServices86(foreignKey);
                    request.ApplicationName = applicationName;
                    request.DeviceName = deviceName;
                    request.DeviceIdentifier = deviceIdentifier;
                },
                (service, request) => service.AddForeignKey(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.SaveForeignKey"/>.
        /// </summary>
        public ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            // Takes the same parameter list and sets the same request fields as AddForeignKey.
            // Only the service operation differs, SaveForeignKey instead of AddForeignKey, and the
            // returned key is converted back the same way.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignKeyRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignKeyResponse>(
                (request) =>
                {
                    // Assignment order inside the filler does not matter, since each statement
                    // sets a distinct request property and none reads another.
                    request.ForeignKey = ForeignKeyConverter.ToServices86(foreignKey);
                    request.ApplicationName = applicationName;
                    request.DeviceName = deviceName;
                    request.DeviceIdentifier = deviceIdentifier;
                },
                (service, request) => service.SaveForeignKey(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.DeleteForeignKeyOnName"/>.
        /// </summary>
        public void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            // Deletes by address rather than by object. The six parameters match
            // GetKeyOnDeviceIdentifier in name and order, so the same arguments can be passed to
            // both.
            Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignKeyOnNameResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; request.KeyName = keyName; request.TableName = tableName; request.RecordId = recordId; },
                (service, request) => service.DeleteForeignKeyOnName(request));
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetKeyByValue"/>.
        /// </summary>
        public ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
        {
            // Reverse lookup: the known key value is sent as KeyValue. No RecordId is set, so the
            // request carries KeyValue in place of the record id used by GetKey.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyByValueRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyByValueResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.KeyName = keyName; request.KeyValue = keyValue; request.TableName = tableName; },
                (service, request) => service.GetKeyByValue(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetKeyByValueAndIdentifier"/>.
        /// </summary>
        public ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
        {
            // Matches GetKeyByValue with DeviceIdentifier added as the third parameter. keyName
            // and keyValue therefore shift one place to fourth and fifth, and tableName becomes
            // sixth.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetKeyByValueAndIdentifierResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; request.KeyName = keyName; request.KeyValue = keyValue; request.TableName = tableName; },
                (service, request) => service.GetKeyByValueAndIdentifier(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetForeignDevice"/>.
        /// </summary>
        public ForeignDevice GetForeignDevice(int foreignDeviceId)
        {
            // Fetches a device by numeric id alone, with no application name, unlike the
            // name-based device lookups above.
            return ForeignDeviceConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetForeignDeviceRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetForeignDeviceResponse>(
                (request) => { request.ForeignDeviceId = foreignDeviceId; },
                (service, request) => service.GetForeignDevice(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.SaveForeignDevice"/>.
        /// </summary>
        public ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            // Saving a device object also sends the application name as a separate request field.
            // The device is converted with ToServices86, and the device in Response is converted
            // back with FromServices86.
            return ForeignDeviceConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignDeviceRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.SaveForeignDeviceResponse>(
                (request) => { request.ForeignDevice = ForeignDeviceConverter.ToServices86(foreignDevice); request.ApplicationName = applicationName; },
                (service, request) => service.SaveForeignDevice(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.DeleteForeignDevice"/>.
        /// </summary>
        public void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            // Takes the whole device rather than its id, converts it, and sends it with the
            // application name. The response is discarded.
            Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignDeviceRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignDeviceResponse>(
                (request) => { request.ForeignDevice = ForeignDeviceConverter.ToServices86(foreignDevice); request.ApplicationName = applicationName; },
                (service, request) => service.DeleteForeignDevice(request));
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.DeleteForeignKey"/>.
        /// </summary>
        public void DeleteForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            // Sends the converted key together with application, device, identifier, table and
            // record id, but no key name. Compare DeleteForeignKeyOnName, which sends a key name
            // and no key object.
            Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignKeyRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.DeleteForeignKeyResponse>(
                (request) => { request.ForeignKey = ForeignKeyConverter.ToServices86(foreignKey); request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; request.TableName = tableName; request.RecordId = recordId; },
                (service, request) => service.DeleteForeignKey(request));
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetDeviceKeys"/>.
        /// </summary>
        public ForeignKey[] GetDeviceKeys(string applicationName, string deviceName)
        {
            // Lists keys for a device addressed by its name pair. The array Response goes through
            // the array form of ForeignKeyConverter.FromServices86.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; },
                (service, request) => service.GetDeviceKeys(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetApplicationKeys"/>.
        /// </summary>
        public ForeignKey[] GetApplicationKeys(string applicationName)
        {
            // The request for this key listing carries only the application name.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetApplicationKeysRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetApplicationKeysResponse>(
                (request) => { request.ApplicationName = applicationName; },
                (service, request) => service.GetApplicationKeys(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetDeviceKeysOnDeviceIdentifier"/>.
        /// </summary>
        public ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            // Extends GetDeviceKeys' request with DeviceIdentifier.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; },
                (service, request) => service.GetDeviceKeysOnDeviceIdentifier(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetDeviceKeysOnDeviceIdentifierTable"/>.
        /// </summary>
        public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName)
        {
            // Adds TableName to the three-part device address. The listing methods form a chain in
            // which each sends the previous one's fields plus one more: application name, then
            // device name, then identifier, then table, then record id.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; request.TableName = tableName; },
                (service, request) => service.GetDeviceKeysOnDeviceIdentifierTable(request)).Response);
        }

        /// <summary>
        /// See <see cref="IForeignSystemAgent.GetDeviceKeysOnDeviceIdentifierTableRecordId"/>.
        /// </summary>
        public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            // This is the last step of that chain, adding RecordId. Even with all five values set,
            // the result is typed as an array, not a single key.
            return ForeignKeyConverter.FromServices86(Execute<ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest, ZenreTix.Services86.Wcf.WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse>(
                (request) => { request.ApplicationName = applicationName; request.DeviceName = deviceName; request.DeviceIdentifier = deviceIdentifier; request.TableName = tableName; request.RecordId = recordId; },
                (service, request) => service.GetDeviceKeysOnDeviceIdentifierTableRecordId(request)).Response);
        }

        /// <summary>
        /// As this resides on the ServiceDriver level this method can not be implemented for this version.
        /// Returns NotImplementedException.
        /// </summary>
        public StringDictionary GetAllForeignKeysOnEntity(string entityType, int entityId)
        {
            throw new NotImplementedException();
        }
    
    }
}
