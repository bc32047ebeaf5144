/*
 * Implements IForeignSystemAgent by forwarding each call over WCF to the Services88 foreign system
 * service, which manages applications, their devices, and foreign keys that link a table and
 * record id to a device. Every method follows the same path: it passes Execute, inherited from
 * SoWcfClient, one lambda that fills the typed request and a second that calls the matching
 * IWcfForeignSystemService operation. Local objects are turned into Services88 types with a
 * converter's ToServices88 before they are sent, and the response's Response payload is mapped
 * back with FromServices88. The class declares no fields, so nothing in it ties one call to
 * another.
 */
using WcfForeignSystemService = ZenreTix.Services88.Wcf.WcfForeignSystemService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
	/// <summary>
	/// This Class provides the Web Service calls to ForeignSystemAgent.
	/// This method interacts with the WCF Service proxy class to communicate with the server. 
	/// The WcfClient class contains additional connection and authorization logic.
	/// </summary>
	[AgentRemote(typeof(IForeignSystemAgent), ServiceAgentVersion.Services88)]
	public class ForeignSystemAgentWcfProxy : SoWcfClient<IWcfForeignSystemService>, IForeignSystemAgent
	{
		/// <summary>
		/// Sends a request whose fill lambda is empty, so no fields are set, and converts the
		/// Services88 entity the server returns into a local ForeignAppEntity.
		/// </summary>
		public ForeignAppEntity CreateDefaultForeignAppEntity()
		{
			// The first lambda fills the request object that Execute passes in, and the second
			// forwards it to the service. Execute returns the typed response, and only its
			// Response member is passed to the converter.
			return ForeignAppEntityConverter.FromServices88(Execute<WcfForeignSystemService.CreateDefaultForeignAppEntityRequest, WcfForeignSystemService.CreateDefaultForeignAppEntityResponse>((WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request) => { }, (IWcfForeignSystemService service, WcfForeignSystemService.CreateDefaultForeignAppEntityRequest request) => service.CreateDefaultForeignAppEntity(request)).Response);
		}

		/// <summary>
		/// Converts the entity to its Services88 form, sends it to SaveForeignAppEntity, and
		/// returns the converted entity from the response instead of the argument. Callers should
		/// therefore use the returned object after a save.
		/// </summary>
		public ForeignAppEntity SaveForeignAppEntity(ForeignAppEntity foreignAppEntity)
		{
			// The conversion runs inside the fill lambda, so it happens only when Execute invokes
			// that lambda and not before the call starts.
			return ForeignAppEntityConverter.FromServices88(Execute<WcfForeignSystemService.SaveForeignAppEntityRequest, WcfForeignSystemService.SaveForeignAppEntityResponse>((WcfForeignSystemService.SaveForeignAppEntityRequest request) => { request.ForeignAppEntity = ForeignAppEntityConverter.ToServices88(foreignAppEntity); }, (IWcfForeignSystemService service, WcfForeignSystemService.SaveForeignAppEntityRequest request) => service.SaveForeignAppEntity(request)).Response);
		}

		/// <summary>
		/// Identifies the entity only by its integer id. The Execute result is discarded because
		/// the method returns void.
		/// </summary>
		public void DeleteForeignAppEntity(int foreignAppEntityId)
		{
			Execute<WcfForeignSystemService.DeleteForeignAppEntityRequest, WcfForeignSystemService.DeleteForeignAppEntityResponse>((WcfForeignSystemService.DeleteForeignAppEntityRequest request) => { request.ForeignAppEntityId = foreignAppEntityId; }, (IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignAppEntityRequest request) => service.DeleteForeignAppEntity(request));
		}

		/// <summary>
		/// Fetches one entity by id and converts the Response payload. Because the proxy adds no
		/// checks, whatever the converter yields for an empty payload is returned unchanged.
		/// </summary>
		public ForeignAppEntity GetForeignAppEntity(int foreignAppEntityId)
		{
			return ForeignAppEntityConverter.FromServices88(Execute<WcfForeignSystemService.GetForeignAppEntityRequest, WcfForeignSystemService.GetForeignAppEntityResponse>((WcfForeignSystemService.GetForeignAppEntityRequest request) => { request.ForeignAppEntityId = foreignAppEntityId; }, (IWcfForeignSystemService service, WcfForeignSystemService.GetForeignAppEntityRequest request) => service.GetForeignAppEntity(request)).Response);
		}

		/// <summary>
		/// Looks up an application by name rather than by id, using the same converter as
		/// GetForeignAppEntity.
		/// </summary>
		public ForeignAppEntity GetAppByName(string applicationName)
		{
			return ForeignAppEntityConverter.FromServices88(Execute<WcfForeignSystemService.GetAppByNameRequest, WcfForeignSystemService.GetAppByNameResponse>((WcfForeignSystemService.GetAppByNameRequest request) => { request.ApplicationName = applicationName; }, (IWcfForeignSystemService service, WcfForeignSystemService.GetAppByNameRequest request) => service.GetAppByName(request)).Response);
		}

		/// <summary>
		/// Returns every device of the named application. The array comes from a
		/// ForeignDeviceConverter.FromServices88 overload chosen by the payload type, whereas the
		/// single-device methods below resolve to a different overload of the same name.
		/// </summary>
		public ForeignDevice[] GetApplicationDevices(string applicationName)
		{
			return ForeignDeviceConverter.FromServices88(Execute<WcfForeignSystemService.GetApplicationDevicesRequest, WcfForeignSystemService.GetApplicationDevicesResponse>((WcfForeignSystemService.GetApplicationDevicesRequest request) => { request.ApplicationName = applicationName; }, (IWcfForeignSystemService service, WcfForeignSystemService.GetApplicationDevicesRequest request) => service.GetApplicationDevices(request)).Response);
		}

		/// <summary>
		/// Identifies a device by the pair of application name and device name. Both values are
		/// copied into the request without any validation, including when either is null.
		/// </summary>
		public ForeignDevice GetDeviceByName(string applicationName, string deviceName)
		{
			return ForeignDeviceConverter.FromServices88(Execute<WcfForeignSystemService.GetDeviceByNameRequest, WcfForeignSystemService.GetDeviceByNameResponse>((WcfForeignSystemService.GetDeviceByNameRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceByNameRequest request) => service.GetDeviceByName(request)).Response);
		}

		/// <summary>
		/// Narrows the lookup by adding a device identifier to the application and device names, so
		/// one device name can be resolved to a specific identified instance.
		/// </summary>
		public ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
		{
			return ForeignDeviceConverter.FromServices88(Execute<WcfForeignSystemService.GetDeviceByIdentifierRequest, WcfForeignSystemService.GetDeviceByIdentifierResponse>((WcfForeignSystemService.GetDeviceByIdentifierRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceByIdentifierRequest request) => service.GetDeviceByIdentifier(request)).Response);
		}

		/// <summary>
		/// Sends the same three identifying fields as GetDeviceByIdentifier but calls
		/// AddDeviceByIdentifier. The caller supplies no device body, so the returned device is
		/// whatever the server creates.
		/// </summary>
		public ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
		{
			return ForeignDeviceConverter.FromServices88(Execute<WcfForeignSystemService.AddDeviceByIdentifierRequest, WcfForeignSystemService.AddDeviceByIdentifierResponse>((WcfForeignSystemService.AddDeviceByIdentifierRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.AddDeviceByIdentifierRequest request) => service.AddDeviceByIdentifier(request)).Response);
		}

		/// <summary>
		/// Combines the three identifying fields with a device body converted by ToServices88, and
		/// returns the device the server sends back after saving.
		/// </summary>
		public ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice)
		{
			return ForeignDeviceConverter.FromServices88(Execute<WcfForeignSystemService.SaveDeviceByIdentifierRequest, WcfForeignSystemService.SaveDeviceByIdentifierResponse>((WcfForeignSystemService.SaveDeviceByIdentifierRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
				// The device body is converted last, but the order does not matter because each
				// line only sets one independent property on the request.
				request.ForeignDevice = ForeignDeviceConverter.ToServices88(foreignDevice);
			}, (IWcfForeignSystemService service, WcfForeignSystemService.SaveDeviceByIdentifierRequest request) => service.SaveDeviceByIdentifier(request)).Response);
		}

		/// <summary>
		/// Removes a device by the same three fields used to fetch it. Nothing is returned, and the
		/// response object from Execute is discarded.
		/// </summary>
		public void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
		{
			Execute<WcfForeignSystemService.DeleteDeviceByIdentifierRequest, WcfForeignSystemService.DeleteDeviceByIdentifierResponse>((WcfForeignSystemService.DeleteDeviceByIdentifierRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.DeleteDeviceByIdentifierRequest request) => service.DeleteDeviceByIdentifier(request));
		}

		/// <summary>
		/// Locates a key by application, device, key name, table and record id, with no device
		/// identifier. The result is converted with ForeignKeyConverter.
		/// </summary>
		public ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.GetKeyRequest, WcfForeignSystemService.GetKeyResponse>((WcfForeignSystemService.GetKeyRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.KeyName = keyName;
				request.TableName = tableName;
				request.RecordId = recordId;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyRequest request) => service.GetKey(request)).Response);
		}

		/// <summary>
		/// Takes the same five inputs as GetKey, but returns the response's Response directly as a
		/// string without any converter.
		/// </summary>
		public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
		{
			// The string comes straight from the response object, so it is passed to the caller
			// exactly as the WCF layer delivers it.
			return Execute<WcfForeignSystemService.GetKeyValueRequest, WcfForeignSystemService.GetKeyValueResponse>((WcfForeignSystemService.GetKeyValueRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.KeyName = keyName;
				request.TableName = tableName;
				request.RecordId = recordId;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyValueRequest request) => service.GetKeyValue(request)).Response;
		}

		/// <summary>
		/// Extends GetKey with a device identifier and sends six fields in total to
		/// GetKeyOnDeviceIdentifier.
		/// </summary>
		public ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest, WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse>((WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
				request.KeyName = keyName;
				request.TableName = tableName;
				request.RecordId = recordId;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest request) => service.GetKeyOnDeviceIdentifier(request)).Response);
		}

		/// <summary>
		/// This is the string-returning twin of GetKeyOnDeviceIdentifier. As in GetKeyValue, no
		/// converter is applied to the result.
		/// </summary>
		public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
		{
			return Execute<WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest, WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse>((WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
				request.KeyName = keyName;
				request.TableName = tableName;
				request.RecordId = recordId;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest request) => service.GetKeyValueOnDeviceIdentifier(request)).Response;
		}

		/// <summary>
		/// Sends a converted key together with the application, device name and identifier it
		/// belongs to, and returns the key as the server stored it.
		/// </summary>
		public ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.AddForeignKeyRequest, WcfForeignSystemService.AddForeignKeyResponse>((WcfForeignSystemService.AddForeignKeyRequest request) =>
			{
				// Here the key is converted first, followed by the locator fields. AddForeignKey
				// and SaveForeignKey build identical requests and differ only in which service
				// operation they call.
				request.ForeignKey = ForeignKeyConverter.ToServices88(foreignKey);
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.AddForeignKeyRequest request) => service.AddForeignKey(request)).Response);
		}

		/// <summary>
		/// Uses the same request shape as AddForeignKey but calls SaveForeignKey, returning the
		/// converted result.
		/// </summary>
		public ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.SaveForeignKeyRequest, WcfForeignSystemService.SaveForeignKeyResponse>((WcfForeignSystemService.SaveForeignKeyRequest request) =>
			{
				request.ForeignKey = ForeignKeyConverter.ToServices88(foreignKey);
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.SaveForeignKeyRequest request) => service.SaveForeignKey(request)).Response);
		}

		/// <summary>
		/// Deletes a key identified only by name fields plus table and record id, without passing a
		/// key object. The Execute result is discarded.
		/// </summary>
		public void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
		{
			Execute<WcfForeignSystemService.DeleteForeignKeyOnNameRequest, WcfForeignSystemService.DeleteForeignKeyOnNameResponse>((WcfForeignSystemService.DeleteForeignKeyOnNameRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
				request.KeyName = keyName;
				request.TableName = tableName;
				request.RecordId = recordId;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignKeyOnNameRequest request) => service.DeleteForeignKeyOnName(request));
		}

		/// <summary>
		/// Performs a reverse lookup: it takes a key value in place of a record id and returns the
		/// matching key, if the server finds one.
		/// </summary>
		public ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.GetKeyByValueRequest, WcfForeignSystemService.GetKeyByValueResponse>((WcfForeignSystemService.GetKeyByValueRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.KeyName = keyName;
				request.KeyValue = keyValue;
				request.TableName = tableName;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyByValueRequest request) => service.GetKeyByValue(request)).Response);
		}

		/// <summary>
		/// Works like GetKeyByValue but also sends a device identifier, so the search is scoped to
		/// one identified device.
		/// </summary>
		public ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.GetKeyByValueAndIdentifierRequest, WcfForeignSystemService.GetKeyByValueAndIdentifierResponse>((WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
				request.KeyName = keyName;
				request.KeyValue = keyValue;
				request.TableName = tableName;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetKeyByValueAndIdentifierRequest request) => service.GetKeyByValueAndIdentifier(request)).Response);
		}

		/// <summary>
		/// Sends an entity type and id, with no application or device. The response is converted by
		/// CustomConverters into the CRM StringDictionary type, which is named in full in the
		/// signature.
		/// </summary>
		public ZenreTix.CRM.Services.StringDictionary GetAllForeignKeysOnEntity(string entityType, int entityId)
		{
			return CustomConverters.FromServices88(Execute<WcfForeignSystemService.GetAllForeignKeysOnEntityRequest, WcfForeignSystemService.GetAllForeignKeysOnEntityResponse>((WcfForeignSystemService.GetAllForeignKeysOnEntityRequest request) =>
			{
				request.EntityType = entityType;
				request.EntityId = entityId;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetAllForeignKeysOnEntityRequest request) => service.GetAllForeignKeysOnEntity(request)).Response);
		}

		/// <summary>
		/// Fetches a device by its integer id instead of by name. The single-device FromServices88
		/// overload is used.
		/// </summary>
		public ForeignDevice GetForeignDevice(int foreignDeviceId)
		{
			return ForeignDeviceConverter.FromServices88(Execute<WcfForeignSystemService.GetForeignDeviceRequest, WcfForeignSystemService.GetForeignDeviceResponse>((WcfForeignSystemService.GetForeignDeviceRequest request) => { request.ForeignDeviceId = foreignDeviceId; }, (IWcfForeignSystemService service, WcfForeignSystemService.GetForeignDeviceRequest request) => service.GetForeignDevice(request)).Response);
		}

		/// <summary>
		/// Converts the device, pairs it with its application name, and returns the device the
		/// server sends back after saving.
		/// </summary>
		public ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName)
		{
			return ForeignDeviceConverter.FromServices88(Execute<WcfForeignSystemService.SaveForeignDeviceRequest, WcfForeignSystemService.SaveForeignDeviceResponse>((WcfForeignSystemService.SaveForeignDeviceRequest request) =>
			{
				request.ForeignDevice = ForeignDeviceConverter.ToServices88(foreignDevice);
				request.ApplicationName = applicationName;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.SaveForeignDeviceRequest request) => service.SaveForeignDevice(request)).Response);
		}

		/// <summary>
		/// Sends the whole converted device, not just an id, along with the application name. The
		/// response is discarded.
		/// </summary>
		public void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName)
		{
			Execute<WcfForeignSystemService.DeleteForeignDeviceRequest, WcfForeignSystemService.DeleteForeignDeviceResponse>((WcfForeignSystemService.DeleteForeignDeviceRequest request) =>
			{
				request.ForeignDevice = ForeignDeviceConverter.ToServices88(foreignDevice);
				request.ApplicationName = applicationName;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignDeviceRequest request) => service.DeleteForeignDevice(request));
		}

		/// <summary>
		/// Sends the converted key together with all locator fields: application, device name,
		/// identifier, table and record id. This contrasts with DeleteForeignKeyOnName, which uses
		/// names only.
		/// </summary>
		public void DeleteForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
		{
			Execute<WcfForeignSystemService.DeleteForeignKeyRequest, WcfForeignSystemService.DeleteForeignKeyResponse>((WcfForeignSystemService.DeleteForeignKeyRequest request) =>
			{
				request.ForeignKey = ForeignKeyConverter.ToServices88(foreignKey);
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
				request.TableName = tableName;
				request.RecordId = recordId;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.DeleteForeignKeyRequest request) => service.DeleteForeignKey(request));
		}

		/// <summary>
		/// Lists all keys for one device name in an application. The array overload of
		/// ForeignKeyConverter.FromServices88 converts the result.
		/// </summary>
		public ForeignKey[] GetDeviceKeys(string applicationName, string deviceName)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.GetDeviceKeysRequest, WcfForeignSystemService.GetDeviceKeysResponse>((WcfForeignSystemService.GetDeviceKeysRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysRequest request) => service.GetDeviceKeys(request)).Response);
		}

		/// <summary>
		/// Is the widest key query, filtered only by application name.
		/// </summary>
		public ForeignKey[] GetApplicationKeys(string applicationName)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.GetApplicationKeysRequest, WcfForeignSystemService.GetApplicationKeysResponse>((WcfForeignSystemService.GetApplicationKeysRequest request) => { request.ApplicationName = applicationName; }, (IWcfForeignSystemService service, WcfForeignSystemService.GetApplicationKeysRequest request) => service.GetApplicationKeys(request)).Response);
		}

		/// <summary>
		/// Is narrower than GetDeviceKeys because it adds a device identifier.
		/// </summary>
		public ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse>((WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest request) => service.GetDeviceKeysOnDeviceIdentifier(request)).Response);
		}

		/// <summary>
		/// Adds a table name on top of GetDeviceKeysOnDeviceIdentifier, restricting the keys to one
		/// table.
		/// </summary>
		public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse>((WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
				request.TableName = tableName;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest request) => service.GetDeviceKeysOnDeviceIdentifierTable(request)).Response);
		}

		/// <summary>
		/// Is the narrowest list query, adding a record id to the table filter. Because it still
		/// returns an array, several keys can exist for one record.
		/// </summary>
		public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
		{
			return ForeignKeyConverter.FromServices88(Execute<WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse>((WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request) =>
			{
				request.ApplicationName = applicationName;
				request.DeviceName = deviceName;
				request.DeviceIdentifier = deviceIdentifier;
				request.TableName = tableName;
				request.RecordId = recordId;
			}, (IWcfForeignSystemService service, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest request) => service.GetDeviceKeysOnDeviceIdentifierTableRecordId(request)).Response);
		}
	}
}
