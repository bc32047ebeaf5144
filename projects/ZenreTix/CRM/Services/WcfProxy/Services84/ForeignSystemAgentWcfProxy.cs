/*
 * Client-side proxy that carries out the foreign-system agent operations over a WCF service
 * contract, turning each local call into one request and reply. Every public method hands Execute
 * two lambdas: one copies the method arguments into a typed request object, converting any
 * ForeignAppEntity, ForeignDevice or ForeignKey argument with the Services84 converters'
 * ToServices84, and one passes that request to the same-named operation on
 * IWcfForeignSystemService. The reply's Response is mapped back with the matching FromServices84
 * converter, returned as it is by the two string lookups, or not read at all by the void delete
 * methods. The class declares no fields, so calls share nothing but what the SoWcfClient base
 * holds.
 */
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;
using Collections = System.Collections.Generic;
using Security = System.ServiceModel.Security;
using Diagnostics = System.Diagnostics;
using Dynamic = System.Dynamic;
using Serialization = System.Runtime.Serialization;
namespace ZenreTix.CRM.Services.WcfProxy.Services84 {
    #region ForeignSystemAgentWcfProxy
    /// <summary>
    /// Registers this proxy against the IForeignSystemAgent contract with the integer 84 cast
    /// straight to ServiceAgentVersion, matching the Services84 namespaces that the request types
    /// and converters come from.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemote(typeof(IForeignSystemAgent), (ZenreTix.CRM.Services.Reflection.ServiceAgentVersion)84)]
    public class ForeignSystemAgentWcfProxy : SoWcfClient<IWcfForeignSystemService>, IForeignSystemAgent, IAgent
    {
        /// <summary>
        /// The filling lambda is empty because this request carries no fields. The first lambda
        /// leaves its parameter untyped, so the explicit types on the second lambda are what name
        /// CreateDefaultForeignAppEntityRequest as the request type. The same pairing is used by
        /// every method below.
        /// </summary>
        public ForeignAppEntity CreateDefaultForeignAppEntity()
        {
            // The converter wraps the whole Execute expression, so FromServices84 only runs on the
            // reply's Response after the service operation has returned.
            return ZenreTix.Services84.Converters.ForeignAppEntityConverter.FromServices84(Execute(
            request =>
            {
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request) =>
            {
                return service.CreateDefaultForeignAppEntity(request);
            }).Response);
        }
        /// <summary>
        /// The returned entity is built from the service's reply through FromServices84, not from
        /// the argument, so any value the service sets on save is visible only in what this method
        /// returns.
        /// </summary>
        public ForeignAppEntity SaveForeignAppEntity(ForeignAppEntity foreignAppEntity)
        {
            return ZenreTix.Services84.Converters.ForeignAppEntityConverter.FromServices84(Execute(
            request =>
            {
                // The conversion sits inside the request lambda, so it runs only when that lambda
                // is invoked, not when SaveForeignAppEntity is entered.
                request.ForeignAppEntity = ZenreTix.Services84.Converters.ForeignAppEntityConverter.ToServices84(foreignAppEntity);
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.SaveForeignAppEntityRequest request) =>
            {
                return service.SaveForeignAppEntity(request);
            }).Response);
        }
        /// <summary>
        /// Delete methods call Execute without reading its result, so the caller gets nothing back
        /// from the reply.
        /// </summary>
        public void DeleteForeignAppEntity(int foreignAppEntityId)
        {
            Execute(
            request =>
            {
                request.ForeignAppEntityId = foreignAppEntityId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignAppEntityRequest request) =>
            {
                return service.DeleteForeignAppEntity(request);
            });
        }
        /// <summary>
        /// Lookup by numeric id alone; the id is placed in ForeignAppEntityId unchanged, with no
        /// check on zero or negative values here.
        /// </summary>
        public ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId)
        {
            return ZenreTix.Services84.Converters.ForeignAppEntityConverter.FromServices84(Execute(
            request =>
            {
                request.ForeignAppEntityId = foreignAppEntityId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetForeignAppEntityRequest request) =>
            {
                return service.GetForeignAppEntity(request);
            }).Response);
        }
        /// <summary>
        /// Same reply conversion as GetForeignAppEntity, but the request is keyed by
        /// ApplicationName instead of an id.
        /// </summary>
        public ForeignAppEntity GetAppByName(string applicationName)
        {
            return ZenreTix.Services84.Converters.ForeignAppEntityConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetAppByNameRequest request) =>
            {
                return service.GetAppByName(request);
            }).Response);
        }
        /// <summary>
        /// Returns an array, so the array overload of ForeignDeviceConverter.FromServices84 handles
        /// the Response rather than the single-device one.
        /// </summary>
        public ForeignDevice[] GetApplicationDevices(string applicationName)
        {
            return ZenreTix.Services84.Converters.ForeignDeviceConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetApplicationDevicesRequest request) =>
            {
                return service.GetApplicationDevices(request);
            }).Response);
        }
        /// <summary>
        /// Narrows the ApplicationName filter of GetApplicationDevices to a single device by adding
        /// DeviceName, and so returns one ForeignDevice instead of an array.
        /// </summary>
        public ForeignDevice GetDeviceByName(string applicationName, string deviceName)
        {
            return ZenreTix.Services84.Converters.ForeignDeviceConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceByNameRequest request) =>
            {
                return service.GetDeviceByName(request);
            }).Response);
        }
        /// <summary>
        /// Sends all three identifying strings. For example, GetDeviceByIdentifier("app", "dev",
        /// "id-1") sets ApplicationName "app", DeviceName "dev" and DeviceIdentifier "id-1" on one
        /// GetDeviceByIdentifierRequest.
        /// </summary>
        public ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ZenreTix.Services84.Converters.ForeignDeviceConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceByIdentifierRequest request) =>
            {
                return service.GetDeviceByIdentifier(request);
            }).Response);
        }
        /// <summary>
        /// Takes the same three strings as GetDeviceByIdentifier but calls AddDeviceByIdentifier,
        /// and returns the device converted from the service's reply.
        /// </summary>
        public ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ZenreTix.Services84.Converters.ForeignDeviceConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.AddDeviceByIdentifierRequest request) =>
            {
                return service.AddDeviceByIdentifier(request);
            }).Response);
        }
        /// <summary>
        /// Combines the three identifying strings with a full device object. Only the object goes
        /// through ToServices84; the strings are assigned as they are.
        /// </summary>
        public ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice)
        {
            return ZenreTix.Services84.Converters.ForeignDeviceConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
                request.ForeignDevice = ZenreTix.Services84.Converters.ForeignDeviceConverter.ToServices84(foreignDevice);
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.SaveDeviceByIdentifierRequest request) =>
            {
                return service.SaveDeviceByIdentifier(request);
            }).Response);
        }
        /// <summary>
        /// Sends the same identifying fields as GetDeviceByIdentifier to the delete operation and
        /// does not read the reply.
        /// </summary>
        public void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.DeleteDeviceByIdentifierRequest request) =>
            {
                return service.DeleteDeviceByIdentifier(request);
            });
        }
        /// <summary>
        /// Addresses one key by five fields: application, device, key name, table and record id.
        /// The reply is mapped with ForeignKeyConverter rather than the device converter.
        /// </summary>
        public ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.KeyName = keyName;
                request.TableName = tableName;
                request.RecordId = recordId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyRequest request) =>
            {
                return service.GetKey(request);
            }).Response);
        }
        /// <summary>
        /// Takes exactly the same five inputs as GetKey, but the Response is already a string, so
        /// it is returned with no converter step.
        /// </summary>
        public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            return Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.KeyName = keyName;
                request.TableName = tableName;
                request.RecordId = recordId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyValueRequest request) =>
            {
                return service.GetKeyValue(request);
            }).Response;
        }
        /// <summary>
        /// Same as GetKey with DeviceIdentifier added as a sixth request field, set between
        /// DeviceName and KeyName.
        /// </summary>
        public ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
                request.KeyName = keyName;
                request.TableName = tableName;
                request.RecordId = recordId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request) =>
            {
                return service.GetKeyOnDeviceIdentifier(request);
            }).Response);
        }
        /// <summary>
        /// String counterpart of GetKeyOnDeviceIdentifier: the same six fields are sent and the
        /// Response is returned directly.
        /// </summary>
        public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            return Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
                request.KeyName = keyName;
                request.TableName = tableName;
                request.RecordId = recordId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request) =>
            {
                return service.GetKeyValueOnDeviceIdentifier(request);
            }).Response;
        }
        /// <summary>
        /// The key object is converted and the three device-locating strings are set beside it. The
        /// service's reply, not the argument, supplies the returned key.
        /// </summary>
        public ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                // Only the ForeignKey needs converting here; the application, device and
                // identifier strings go into their own request fields.
                request.ForeignKey = ZenreTix.Services84.Converters.ForeignKeyConverter.ToServices84(foreignKey);
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.AddForeignKeyRequest request) =>
            {
                return service.AddForeignKey(request);
            }).Response);
        }
        /// <summary>
        /// Builds the same request shape as AddForeignKey, a converted key plus three strings, but
        /// sends it to SaveForeignKey.
        /// </summary>
        public ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ForeignKey = ZenreTix.Services84.Converters.ForeignKeyConverter.ToServices84(foreignKey);
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.SaveForeignKeyRequest request) =>
            {
                return service.SaveForeignKey(request);
            }).Response);
        }
        /// <summary>
        /// Deletes by the six addressing fields used in GetKeyOnDeviceIdentifier rather than by a
        /// ForeignKey object, and does not read the reply.
        /// </summary>
        public void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
                request.KeyName = keyName;
                request.TableName = tableName;
                request.RecordId = recordId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignKeyOnNameRequest request) =>
            {
                return service.DeleteForeignKeyOnName(request);
            });
        }
        /// <summary>
        /// Uses KeyValue in place of RecordId. The request carries application, device, key name,
        /// key value and table, and no record id or device identifier.
        /// </summary>
        public ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.KeyName = keyName;
                request.KeyValue = keyValue;
                request.TableName = tableName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyByValueRequest request) =>
            {
                return service.GetKeyByValue(request);
            }).Response);
        }
        /// <summary>
        /// Same request as GetKeyByValue with DeviceIdentifier added, giving six fields in all.
        /// </summary>
        public ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
                request.KeyName = keyName;
                request.KeyValue = keyValue;
                request.TableName = tableName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request) =>
            {
                return service.GetKeyByValueAndIdentifier(request);
            }).Response);
        }
        /// <summary>
        /// Lookup of a single device by numeric id; ForeignDeviceId is sent unchanged.
        /// </summary>
        public ForeignDevice GetForeignDevice(int foreignDeviceId)
        {
            return ZenreTix.Services84.Converters.ForeignDeviceConverter.FromServices84(Execute(
            request =>
            {
                request.ForeignDeviceId = foreignDeviceId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetForeignDeviceRequest request) =>
            {
                return service.GetForeignDevice(request);
            }).Response);
        }
        /// <summary>
        /// Sends the converted device together with the application name. The returned device comes
        /// from the reply, not from the argument.
        /// </summary>
        public ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            return ZenreTix.Services84.Converters.ForeignDeviceConverter.FromServices84(Execute(
            request =>
            {
                request.ForeignDevice = ZenreTix.Services84.Converters.ForeignDeviceConverter.ToServices84(foreignDevice);
                request.ApplicationName = applicationName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.SaveForeignDeviceRequest request) =>
            {
                return service.SaveForeignDevice(request);
            }).Response);
        }
        /// <summary>
        /// Uses the same request shape as SaveForeignDevice, a converted device plus the
        /// application name, but calls the delete operation and does not read the reply.
        /// </summary>
        public void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            Execute(
            request =>
            {
                request.ForeignDevice = ZenreTix.Services84.Converters.ForeignDeviceConverter.ToServices84(foreignDevice);
                request.ApplicationName = applicationName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignDeviceRequest request) =>
            {
                return service.DeleteForeignDevice(request);
            });
        }
        /// <summary>
        /// Sends both a converted ForeignKey and separate application, device, identifier, table
        /// and record fields. No KeyName field is set here, unlike DeleteForeignKeyOnName.
        /// </summary>
        public void DeleteForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            Execute(
            request =>
            {
                // The key object is converted even though table and record id are also passed
                // separately; both end up in the same DeleteForeignKeyRequest.
                request.ForeignKey = ZenreTix.Services84.Converters.ForeignKeyConverter.ToServices84(foreignKey);
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
                request.TableName = tableName;
                request.RecordId = recordId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignKeyRequest request) =>
            {
                return service.DeleteForeignKey(request);
            });
        }
        /// <summary>
        /// The array key lookups each narrow the last. GetApplicationKeys sends one field, this
        /// method two, and the OnDeviceIdentifier, Table and TableRecordId variants below add
        /// DeviceIdentifier, TableName and RecordId in turn.
        /// </summary>
        public ForeignKey[] GetDeviceKeys(string applicationName, string deviceName)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysRequest request) =>
            {
                return service.GetDeviceKeys(request);
            }).Response);
        }
        /// <summary>
        /// Widest key lookup: only ApplicationName is sent, and the array Response goes through the
        /// array overload of ForeignKeyConverter.FromServices84.
        /// </summary>
        public ForeignKey[] GetApplicationKeys(string applicationName)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetApplicationKeysRequest request) =>
            {
                return service.GetApplicationKeys(request);
            }).Response);
        }
        /// <summary>
        /// Adds DeviceIdentifier to the application and device filter of GetDeviceKeys.
        /// </summary>
        public ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request) =>
            {
                return service.GetDeviceKeysOnDeviceIdentifier(request);
            }).Response);
        }
        /// <summary>
        /// Adds TableName to the three fields sent by GetDeviceKeysOnDeviceIdentifier.
        /// </summary>
        public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
                request.TableName = tableName;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request) =>
            {
                return service.GetDeviceKeysOnDeviceIdentifierTable(request);
            }).Response);
        }
        /// <summary>
        /// Narrowest array lookup, with five fields. For example, ("app", "dev", "id-1", "T", 7)
        /// sends all five and still gets an array back, unlike GetKeyOnDeviceIdentifier, which also
        /// needs a key name and returns a single key.
        /// </summary>
        public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            return ZenreTix.Services84.Converters.ForeignKeyConverter.FromServices84(Execute(
            request =>
            {
                request.ApplicationName = applicationName;
                request.DeviceName = deviceName;
                request.DeviceIdentifier = deviceIdentifier;
                request.TableName = tableName;
                request.RecordId = recordId;
            },
            (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request) =>
            {
                return service.GetDeviceKeysOnDeviceIdentifierTableRecordId(request);
            }).Response);
        }
    }
    #endregion
}
