/*
 * Implements IForeignSystemAgent by sending each call to a remote foreign-system service through
 * the Execute helper inherited from SoWcfClient. Every method gives Execute two anonymous
 * delegates: the first copies the method's arguments onto a typed request object, converting them
 * where needed, and the second passes that request to the matching IWcfForeignSystemService
 * operation. Results come back in the response's Response member. The Services87 converters map
 * them to local ForeignAppEntity, ForeignDevice and ForeignKey types, the two key-value lookups
 * return the member as it is, and the delete methods drop it. The class declares no fields of its
 * own, and its methods need no set calling order.
 */
#region using directives


using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

#endregion

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
  /// <summary>
  /// Proxy for accessing the foreign system agent over SOAP
  /// </summary>
  [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ZenreTix.CRM.Services.IForeignSystemAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services87)]
  public class ForeignSystemAgentWcfProxy : SoWcfClient<IWcfForeignSystemService>, IForeignSystemAgent
  {
    #region Methods for class ForeignAppEntity

    /// <summary>
    /// Creates the default foreign app entity.
    /// </summary>
    public ForeignAppEntity CreateDefaultForeignAppEntity()
    {
      // The fill delegate is empty, so this code sets no fields on the request. The service
      // operation decides every value of the default entity, and the converter maps the returned
      // wire object to the local ForeignAppEntity type.
      return ForeignAppEntityConverter.FromServices87(Execute<WcfForeignSystemService.CreateDefaultForeignAppEntityRequest, WcfForeignSystemService.CreateDefaultForeignAppEntityResponse>(delegate(WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request)
      {
      }

      , delegate(IWcfForeignSystemService service, WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request) { return service.CreateDefaultForeignAppEntity(request); }
      ).Response);
    }

    /// <summary>
    /// Saves the foreign app entity.
    /// </summary>
    public ForeignAppEntity SaveForeignAppEntity(ForeignAppEntity foreignAppEntity)
    {
      // The entity is sent and the Response is converted back, so callers should use the returned
      // object rather than the one they passed in. Any values assigned on the service side appear
      // only in the returned copy.
      return ForeignAppEntityConverter.FromServices87(Execute<WcfForeignSystemService.SaveForeignAppEntityRequest, WcfForeignSystemService.SaveForeignAppEntityResponse>(delegate(WcfForeignSystemService.SaveForeignAppEntityRequest request)
      {
        // The local entity is converted to its Services87 form inside the fill delegate. The
        // conversion therefore happens when Execute runs that delegate, not when
        // SaveForeignAppEntity is entered.
        request.ForeignAppEntity = ForeignAppEntityConverter.ToServices87(foreignAppEntity);
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.SaveForeignAppEntityRequest request) { return service.SaveForeignAppEntity(request); }
      ).Response);
    }

    /// <summary>
    /// Deletes the foreign app entity with the given entity ID.
    /// </summary>
    public  void DeleteForeignAppEntity(int foreignAppEntityId)
    {
      // A delete has no value to return, so the Execute result is dropped and no converter is
      // called. Whatever the response carries never reaches the caller.
      Execute<WcfForeignSystemService.DeleteForeignAppEntityRequest, WcfForeignSystemService.DeleteForeignAppEntityResponse>(delegate(WcfForeignSystemService.DeleteForeignAppEntityRequest request)
      {
        // The anonymous method captures the id parameter as a closure. For example,
        // DeleteForeignAppEntity(7) leaves ForeignAppEntityId set to 7 on the request that the
        // second delegate sends.
        request.ForeignAppEntityId = foreignAppEntityId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignAppEntityRequest request) { return service.DeleteForeignAppEntity(request); }
      );
    }

    /// <summary>
    /// Gets a foreign app entity with the given entity ID
    /// </summary>
    public  ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId)
    {
      // The id lookup follows the same round trip as CreateDefaultForeignAppEntity. The only
      // difference is that the request carries a single integer key, and the reply is mapped back
      // through ForeignAppEntityConverter.
      return ForeignAppEntityConverter.FromServices87(Execute<WcfForeignSystemService.GetForeignAppEntityRequest, WcfForeignSystemService.GetForeignAppEntityResponse>(delegate(WcfForeignSystemService.GetForeignAppEntityRequest request)
      {
        // The id is copied unchanged. This proxy does no range or existence check, so any value,
        // including zero or a negative number, goes to the service.
        request.ForeignAppEntityId = foreignAppEntityId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetForeignAppEntityRequest request) { return service.GetForeignAppEntity(request); }
      ).Response);
    }

    /// <summary>
    /// Returns a ForeignAppEntity object for the provided application name
    /// </summary>
    public  ForeignAppEntity GetAppByName(string applicationName)
    {
      // This looks the entity up by name rather than by id. Its response goes through the same
      // ForeignAppEntityConverter.FromServices87 mapping as GetForeignAppEntity.
      return ForeignAppEntityConverter.FromServices87(Execute<WcfForeignSystemService.GetAppByNameRequest, WcfForeignSystemService.GetAppByNameResponse>(delegate(WcfForeignSystemService.GetAppByNameRequest request)
      {
        // The name string is passed as it is. The proxy does no null, empty or case handling;
        // those cases are left to the remote operation.
        request.ApplicationName = applicationName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetAppByNameRequest request) { return service.GetAppByName(request); }
      ).Response);
    }

    /// <summary>
    /// Returns all devices on an application
    /// </summary>
    public ForeignDevice[] GetApplicationDevices(string applicationName)
    {
      // This call uses the ForeignDeviceConverter.FromServices87 overload that maps an array of
      // wire devices to a ForeignDevice array. The single-device overload is the one used by
      // GetDeviceByName.
      return ForeignDeviceConverter.FromServices87(Execute<WcfForeignSystemService.GetApplicationDevicesRequest, WcfForeignSystemService.GetApplicationDevicesResponse>(delegate(WcfForeignSystemService.GetApplicationDevicesRequest request)
      {
        // Only the application name is sent, so every device the service returns for that
        // application comes back in one array.
        request.ApplicationName = applicationName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetApplicationDevicesRequest request) { return service.GetApplicationDevices(request); }
      ).Response);
    }

    /// <summary>
    /// Returns a device on an application, based on the application name and device name.
    /// </summary>
    public ForeignDevice GetDeviceByName(string applicationName, string deviceName)
    {
      // A device is addressed by the pair of application name and device name. Both fields must be
      // set in the fill delegate before the service call.
      return ForeignDeviceConverter.FromServices87(Execute<WcfForeignSystemService.GetDeviceByNameRequest, WcfForeignSystemService.GetDeviceByNameResponse>(delegate(WcfForeignSystemService.GetDeviceByNameRequest request)
      {
        // The field order here has no effect on the call. The request is only passed to the
        // service after the whole fill delegate has run.
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceByNameRequest request) { return service.GetDeviceByName(request); }
      ).Response);
    }

    /// <summary>
    /// Returns the device associated with an identifier
    /// </summary>
    public ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
    {
      // This adds a third part, the device identifier, to the name pair used by GetDeviceByName.
      // It is the lookup that goes with AddDeviceByIdentifier.
      return ForeignDeviceConverter.FromServices87(Execute<WcfForeignSystemService.GetDeviceByIdentifierRequest, WcfForeignSystemService.GetDeviceByIdentifierResponse>(delegate(WcfForeignSystemService.GetDeviceByIdentifierRequest request)
      {
        // The three strings name the device on the remote side. For example, ("app", "dev", "id1")
        // fills ApplicationName, DeviceName and DeviceIdentifier with those values.
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceByIdentifierRequest request) { return service.GetDeviceByIdentifier(request); }
      ).Response);
    }

    /// <summary>
    /// This registers a device under an identifier and returns the service's view of it, converted
    /// to ForeignDevice. It has no summary comment, unlike the methods above it.
    /// </summary>
    public ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
    {
      // The request has the same shape as the one used by GetDeviceByIdentifier. Only the request
      // and response types and the service operation differ.
      return ForeignDeviceConverter.FromServices87(Execute<WcfForeignSystemService.AddDeviceByIdentifierRequest, WcfForeignSystemService.AddDeviceByIdentifierResponse>(delegate(WcfForeignSystemService.AddDeviceByIdentifierRequest request)
      {
        // All three address parts are sent without checks. Duplicate or empty identifiers are
        // handled, if at all, by the remote operation.
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.AddDeviceByIdentifierRequest request) { return service.AddDeviceByIdentifier(request); }
      ).Response);
    }

    /// <summary>
    /// This both addresses a device by name and identifier and sends a full ForeignDevice body. It
    /// returns the saved device as converted back from the response.
    /// </summary>
    public ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice)
    {
      // As with SaveForeignAppEntity, the returned device is a new converted object, and callers
      // should keep it rather than the argument.
      return ForeignDeviceConverter.FromServices87(Execute<WcfForeignSystemService.SaveDeviceByIdentifierRequest, WcfForeignSystemService.SaveDeviceByIdentifierResponse>(delegate(WcfForeignSystemService.SaveDeviceByIdentifierRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
        // The device body is converted to its Services87 form last, after the three address fields
        // have been set. The request is sent only once the delegate has finished.
        request.ForeignDevice = ForeignDeviceConverter.ToServices87(foreignDevice);
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.SaveDeviceByIdentifierRequest request) { return service.SaveDeviceByIdentifier(request); }
      ).Response);
    }

    /// <summary>
    /// This removes a device addressed by name and identifier alone, with no device body.
    /// DeleteForeignDevice, by contrast, sends the converted object.
    /// </summary>
    public  void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
    {
      // The Execute result is ignored, so the method returns nothing even if the response carries
      // data.
      Execute<WcfForeignSystemService.DeleteDeviceByIdentifierRequest, WcfForeignSystemService.DeleteDeviceByIdentifierResponse>(delegate(WcfForeignSystemService.DeleteDeviceByIdentifierRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.DeleteDeviceByIdentifierRequest request) { return service.DeleteDeviceByIdentifier(request); }
      );
    }

    #endregion

    #region Methods for class ForeignKey

    /// <summary>
    /// Returns the key based on the KeyName and TableName and record id for the foreign application
    /// </summary>
    public ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
    {
      // This reads a single key addressed by application, device, key name, table and record. The
      // Response is converted to ForeignKey.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.GetKeyRequest, WcfForeignSystemService.GetKeyResponse>(delegate(WcfForeignSystemService.GetKeyRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.KeyName = keyName;
        request.TableName = tableName;
        // The record id is an int and is copied unchanged. For example, GetKey("app", "dev", "k",
        // "contact", 42) sends RecordId 42 along with the four strings.
        request.RecordId = recordId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetKeyRequest request) { return service.GetKey(request); }
      ).Response);
    }

    /// <summary>
    /// Returns the key value based on the KeyName and TableName and record id for the foreign application.
    /// </summary>
    public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
    {
      // Unlike GetKey, the Response here is returned directly as a string, with no converter. The
      // caller gets only the value, not a ForeignKey object.
      return Execute<WcfForeignSystemService.GetKeyValueRequest, WcfForeignSystemService.GetKeyValueResponse>(delegate(WcfForeignSystemService.GetKeyValueRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.KeyName = keyName;
        request.TableName = tableName;
        request.RecordId = recordId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetKeyValueRequest request) { return service.GetKeyValue(request); }
      ).Response;
    }

    /// <summary>
    /// Returns the key based on the KeyName and TableName and record id for the foreign application
    /// </summary>
    public ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
    {
      // This is the same lookup as GetKey with a device identifier added, so the key is chosen
      // from the device registered through AddDeviceByIdentifier.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest, WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse>(delegate(WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
        request.KeyName = keyName;
        request.TableName = tableName;
        request.RecordId = recordId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request) { return service.GetKeyOnDeviceIdentifier(request); }
      ).Response);
    }

    /// <summary>
    /// Returns the key value based on the KeyName and TableName and record id for the foreign application.
    /// </summary>
    public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
    {
      // This is the identifier form of GetKeyValue. The string Response again goes straight back
      // to the caller, unconverted.
      return Execute<WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest, WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse>(delegate(WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
        request.KeyName = keyName;
        request.TableName = tableName;
        request.RecordId = recordId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request) { return service.GetKeyValueOnDeviceIdentifier(request); }
      ).Response;
    }

    /// <summary>
    /// Creates a new key in an existing app and device.
    /// </summary>
    public ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
    {
      // The key body is converted and sent along with the application, device and identifier it
      // should be created under. The created key is mapped back through ForeignKeyConverter.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.AddForeignKeyRequest, WcfForeignSystemService.AddForeignKeyResponse>(delegate(WcfForeignSystemService.AddForeignKeyRequest request)
      {
        // Converting inside the delegate means the ForeignKey argument is read when Execute runs
        // the fill step, not when AddForeignKey is entered.
        request.ForeignKey = ForeignKeyConverter.ToServices87(foreignKey);
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.AddForeignKeyRequest request) { return service.AddForeignKey(request); }
      ).Response);
    }

    /// <summary>
    /// Saves a modified/existing foreign key.
    /// </summary>
    public ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
    {
      // This builds the same request as AddForeignKey but calls the SaveForeignKey operation. The
      // returned key is a newly converted object.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.SaveForeignKeyRequest, WcfForeignSystemService.SaveForeignKeyResponse>(delegate(WcfForeignSystemService.SaveForeignKeyRequest request)
      {
        request.ForeignKey = ForeignKeyConverter.ToServices87(foreignKey);
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.SaveForeignKeyRequest request) { return service.SaveForeignKey(request); }
      ).Response);
    }

    /// <summary>
    /// Deletes the given foreign key from the specified application and device.
    /// </summary>
    public  void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
    {
      // This deletes a key found by name, table and record id. It sends no ForeignKey body, which
      // sets it apart from DeleteForeignKey.
      Execute<WcfForeignSystemService.DeleteForeignKeyOnNameRequest, WcfForeignSystemService.DeleteForeignKeyOnNameResponse>(delegate(WcfForeignSystemService.DeleteForeignKeyOnNameRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
        request.KeyName = keyName;
        request.TableName = tableName;
        request.RecordId = recordId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignKeyOnNameRequest request) { return service.DeleteForeignKeyOnName(request); }
      );
    }

    /// <summary>
    /// Returns the foreign key for a given key value, key name, table name, application name and device name.
    /// </summary>
    public ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
    {
      // This reverses GetKeyValue: it supplies a key value in place of a record id and gets back
      // the whole ForeignKey that holds it.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.GetKeyByValueRequest, WcfForeignSystemService.GetKeyByValueResponse>(delegate(WcfForeignSystemService.GetKeyByValueRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.KeyName = keyName;
        request.KeyValue = keyValue;
        request.TableName = tableName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetKeyByValueRequest request) { return service.GetKeyByValue(request); }
      ).Response);
    }

    /// <summary>
    /// Same as GetKeyByValue, except it takes deviceIdentifier (setup with AddDeviceByIdentifier).
    /// </summary>
    public ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
    {
      // This is GetKeyByValue with DeviceIdentifier added to the request. Otherwise it sends the
      // same five fields in the same way.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.GetKeyByValueAndIdentifierRequest, WcfForeignSystemService.GetKeyByValueAndIdentifierResponse>(delegate(WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
        request.KeyName = keyName;
        request.KeyValue = keyValue;
        request.TableName = tableName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request) { return service.GetKeyByValueAndIdentifier(request); }
      ).Response);
    }

    #endregion

    #region Methods for class ForeignDevice

    /// <summary>
    /// Returns a ForeignDevice object for the given device ID.
    /// </summary>
    public ForeignDevice GetForeignDevice(int foreignDeviceId)
    {
      // The device is fetched by its integer id alone, with no application or device name. The
      // result is converted through the single-device overload.
      return ForeignDeviceConverter.FromServices87(Execute<WcfForeignSystemService.GetForeignDeviceRequest, WcfForeignSystemService.GetForeignDeviceResponse>(delegate(WcfForeignSystemService.GetForeignDeviceRequest request)
      {
        request.ForeignDeviceId = foreignDeviceId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetForeignDeviceRequest request) { return service.GetForeignDevice(request); }
      ).Response);
    }

    /// <summary>
    /// Returns a saved version of the provided foreign device.
    /// </summary>
    public ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName)
    {
      // The device body and its application name are sent, and the saved device comes back as a
      // new ForeignDevice from the converter.
      return ForeignDeviceConverter.FromServices87(Execute<WcfForeignSystemService.SaveForeignDeviceRequest, WcfForeignSystemService.SaveForeignDeviceResponse>(delegate(WcfForeignSystemService.SaveForeignDeviceRequest request)
      {
        // The converter produces the wire form of the device, and the application name is sent as
        // a separate field beside it.
        request.ForeignDevice = ForeignDeviceConverter.ToServices87(foreignDevice);
        request.ApplicationName = applicationName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.SaveForeignDeviceRequest request) { return service.SaveForeignDevice(request); }
      ).Response);
    }

    /// <summary>
    /// Removes target foreign device.
    /// </summary>
    public  void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName)
    {
      // This deletes by sending the whole converted device plus its application name, not an id or
      // an identifier triple.
      Execute<WcfForeignSystemService.DeleteForeignDeviceRequest, WcfForeignSystemService.DeleteForeignDeviceResponse>(delegate(WcfForeignSystemService.DeleteForeignDeviceRequest request)
      {
        request.ForeignDevice = ForeignDeviceConverter.ToServices87(foreignDevice);
        request.ApplicationName = applicationName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignDeviceRequest request) { return service.DeleteForeignDevice(request); }
      );
    }

    #endregion

    #region Methods for class ForeignSystem

    /// <summary>
    /// Delete a foreign key
    /// </summary>
    public  void DeleteForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
    {
      // This sends the converted key together with its address fields, table name and record id,
      // but without a key name. The Execute result is dropped.
      Execute<WcfForeignSystemService.DeleteForeignKeyRequest, WcfForeignSystemService.DeleteForeignKeyResponse>(delegate(WcfForeignSystemService.DeleteForeignKeyRequest request)
      {
        // The key object is converted first in the fill delegate. The field order still has no
        // effect, because nothing is sent until the delegate returns.
        request.ForeignKey = ForeignKeyConverter.ToServices87(foreignKey);
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
        request.TableName = tableName;
        request.RecordId = recordId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignKeyRequest request) { return service.DeleteForeignKey(request); }
      );
    }

    /// <summary>
    /// Returns all foreign keys associated with the device
    /// </summary>
    public ForeignKey[] GetDeviceKeys(string applicationName, string deviceName)
    {
      // This lists every key on a device chosen by its name pair. It uses the array overload of
      // ForeignKeyConverter.FromServices87.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.GetDeviceKeysRequest, WcfForeignSystemService.GetDeviceKeysResponse>(delegate(WcfForeignSystemService.GetDeviceKeysRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysRequest request) { return service.GetDeviceKeys(request); }
      ).Response);
    }

    /// <summary>
    /// Returns all foreign keys associated with the application
    /// </summary>
    public ForeignKey[] GetApplicationKeys(string applicationName)
    {
      // This is the widest key listing. Only the application name is sent, so keys across all of
      // that application's devices can come back in one array.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.GetApplicationKeysRequest, WcfForeignSystemService.GetApplicationKeysResponse>(delegate(WcfForeignSystemService.GetApplicationKeysRequest request)
      {
        request.ApplicationName = applicationName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetApplicationKeysRequest request) { return service.GetApplicationKeys(request); }
      ).Response);
    }

    /// <summary>
    /// Returns all foreign keys on device identifier 
    /// </summary>
    public ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier)
    {
      // The identifier narrows the listing of GetDeviceKeys to one registered device identifier.
      // The result is mapped through the array converter.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse>(delegate(WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request) { return service.GetDeviceKeysOnDeviceIdentifier(request); }
      ).Response);
    }

    /// <summary>
    /// Returns all foreign keys with right identifier and the given table 
    /// </summary>
    public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName)
    {
      // The table name narrows GetDeviceKeysOnDeviceIdentifier further, to keys in a single table.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse>(delegate(WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
      // TableName is the only field that sets this request apart from the one built by
      // GetDeviceKeysOnDeviceIdentifier.
      request.TableName = tableName;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request) { return service.GetDeviceKeysOnDeviceIdentifierTable(request); }
      ).Response);
    }

    /// <summary>
    /// Returns all foreign keys with right identifier and the given table id 
    /// </summary>
    public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
    {
      // Adding the record id narrows the result to keys for one record in the table. The reply is
      // still an array, which is mapped by the array converter.
      return ForeignKeyConverter.FromServices87(Execute<WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse>(delegate(WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request)
      {
        request.ApplicationName = applicationName;
        request.DeviceName = deviceName;
        request.DeviceIdentifier = deviceIdentifier;
        request.TableName = tableName;
        request.RecordId = recordId;
      }, delegate(IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request) { return service.GetDeviceKeysOnDeviceIdentifierTableRecordId(request); }
      ).Response);
    }

    #endregion
  }
}
