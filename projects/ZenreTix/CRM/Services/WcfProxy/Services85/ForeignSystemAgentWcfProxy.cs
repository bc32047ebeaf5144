/*
 * Implements IForeignSystemAgent as a client of a WCF foreign-system service, turning each agent
 * call into one request/response exchange. The methods call the inherited Execute with a request
 * type and a response type nested in WcfForeignSystemService, and pass it two delegates. The first
 * copies the method's arguments onto the request, and the second invokes the service operation of
 * the same name. Application, device and key arguments pass through a ToServices85 converter
 * before they go on a request, and the returned Response passes through the matching
 * FromServices85 converter before it reaches the caller. The class declares no fields of its own,
 * so any state it relies on comes through the SoWcfClient base.
 */
#region using directives

using System;
using System.Collections.Specialized;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

#endregion

namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
	/// <summary>
	/// The attribute ties this class to the IForeignSystemAgent interface and to the Services85
	/// agent version value, and the base class is bound to the IWcfForeignSystemService contract.
	/// </summary>
	[AgentRemote( typeof( IForeignSystemAgent ), ServiceAgentVersion.Services85 )]
	public class ForeignSystemAgentWcfProxy : SoWcfClient<IWcfForeignSystemService>, IForeignSystemAgent {

		#region CreateDefaultForeignAppEntity

		/// <summary>
		/// Takes no arguments, so nothing describes the entity on the client side; the default
		/// values come entirely from the service's response.
		/// </summary>
		public ForeignAppEntity CreateDefaultForeignAppEntity() {
			// The request delegate is empty, so the request is sent with whatever values it
			// already holds, and only the response is converted.
			return ForeignAppEntityConverter.FromServices85( 
				Execute<WcfForeignSystemService.CreateDefaultForeignAppEntityRequest, WcfForeignSystemService.CreateDefaultForeignAppEntityResponse>( 
					( request ) => {
					},
					( service, request ) => service.CreateDefaultForeignAppEntity( request )
				)
				.Response
			);
		}
		#endregion

		
		#region SaveForeignAppEntity

		/// <summary>
		/// Sends the whole entity in one call and returns what the service sends back, converted
		/// again. Callers should use the returned entity rather than the one they passed in, since
		/// only the returned one reflects the service's response.
		/// </summary>
		public ForeignAppEntity SaveForeignAppEntity( ForeignAppEntity foreignAppEntity )
		{
					return ForeignAppEntityConverter.FromServices85(
					Execute<WcfForeignSystemService.SaveForeignAppEntityRequest, WcfForeignSystemService.SaveForeignAppEntityResponse>(
						( request ) => {
							// Converts to the Services85 form inside the delegate, so the
							// conversion happens as the request is filled and not before Execute
							// is entered.
							request.ForeignAppEntity = ForeignAppEntityConverter.ToServices85( foreignAppEntity );
						},
						( service, request ) => service.SaveForeignAppEntity( request )
					)
					.Response
					);
		}
		#endregion

		
		#region DeleteForeignAppEntity

		/// <summary>
		/// Deleting by numeric id returns nothing to the caller, so no converter is involved.
		/// </summary>
		public void DeleteForeignAppEntity( int foreignAppEntityId ) {
			// The result of Execute is not used here, which is why there is no trailing .Response
			// as in the lookup methods.
			Execute<WcfForeignSystemService.DeleteForeignAppEntityRequest, WcfForeignSystemService.DeleteForeignAppEntityResponse>(
				( request ) => {
					request.ForeignAppEntityId = foreignAppEntityId;
				},
				( service, request ) => service.DeleteForeignAppEntity( request )
			);
		}
		#endregion

		
		#region GetForeignAppEntity

		/// <summary>
		/// Lookup by numeric id. For an id of 7, request.ForeignAppEntityId becomes 7, and the
		/// converted Response of GetForeignAppEntity is returned.
		/// </summary>
		public ForeignAppEntity GetForeignAppEntity( int foreignAppEntityId ) {
			return ForeignAppEntityConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetForeignAppEntityRequest, WcfForeignSystemService.GetForeignAppEntityResponse>( 
					( request ) => {
						request.ForeignAppEntityId = foreignAppEntityId;
					},
					( service, request ) => service.GetForeignAppEntity( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetAppByName

		/// <summary>
		/// Same pattern as the id lookup, but the application is identified by its name string,
		/// which is copied onto the request as given.
		/// </summary>
		public ForeignAppEntity GetAppByName( string applicationName ) {
			return ForeignAppEntityConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetAppByNameRequest, WcfForeignSystemService.GetAppByNameResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
					},
					( service, request ) => service.GetAppByName( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetApplicationDevices

		/// <summary>
		/// Returns an array, so the FromServices85 call here resolves to the converter overload
		/// that accepts the service's device array rather than a single device.
		/// </summary>
		public ForeignDevice[] GetApplicationDevices( string applicationName ) {
			return ForeignDeviceConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetApplicationDevicesRequest, WcfForeignSystemService.GetApplicationDevicesResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
					},
					( service, request ) => service.GetApplicationDevices( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetDeviceByName

		/// <summary>
		/// A device is addressed by the pair of application name and device name. Both are copied
		/// onto the request in that order and are not checked on the client.
		/// </summary>
		public ForeignDevice GetDeviceByName( string applicationName, string deviceName ) {
			return ForeignDeviceConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetDeviceByNameRequest, WcfForeignSystemService.GetDeviceByNameResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
					},
					( service, request ) => service.GetDeviceByName( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetDeviceByIdentifier

		/// <summary>
		/// Adds the device identifier as a third part of the address, on top of the application and
		/// device names.
		/// </summary>
		public ForeignDevice GetDeviceByIdentifier( string applicationName, string deviceName, string deviceIdentifier ) {
			return ForeignDeviceConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetDeviceByIdentifierRequest, WcfForeignSystemService.GetDeviceByIdentifierResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
						request.DeviceIdentifier = deviceIdentifier;
					},
					( service, request ) => service.GetDeviceByIdentifier( request )
				)
				.Response
			);
		}
		#endregion

		
		#region AddDeviceByIdentifier

		/// <summary>
		/// Takes the same three strings as GetDeviceByIdentifier but calls the
		/// AddDeviceByIdentifier operation, and returns the converted device from that response.
		/// </summary>
		public ForeignDevice AddDeviceByIdentifier( string applicationName, string deviceName, string deviceIdentifier ) {
			return ForeignDeviceConverter.FromServices85( 
				Execute<WcfForeignSystemService.AddDeviceByIdentifierRequest, WcfForeignSystemService.AddDeviceByIdentifierResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
						request.DeviceIdentifier = deviceIdentifier;
					},
					( service, request ) => service.AddDeviceByIdentifier( request )
				)
				.Response
			);
		}
		#endregion

		
		#region SaveDeviceByIdentifier

		/// <summary>
		/// Combines the three-part device address with a full device object. The strings go onto
		/// the request as given, and the device is converted to the Services85 form.
		/// </summary>
		public ForeignDevice SaveDeviceByIdentifier( string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice ) {
					return ForeignDeviceConverter.FromServices85(
					Execute<WcfForeignSystemService.SaveDeviceByIdentifierRequest, WcfForeignSystemService.SaveDeviceByIdentifierResponse>(
						( request ) => {	
							request.ApplicationName = applicationName;
							request.DeviceName = deviceName;
							request.DeviceIdentifier = deviceIdentifier;
							// Conversion happens last, after the three address strings have been
							// set on the request.
							request.ForeignDevice = ForeignDeviceConverter.ToServices85( foreignDevice );
						},
						( service, request ) => service.SaveDeviceByIdentifier( request )
					)
					.Response
					);
		}
		#endregion

		
		#region DeleteDeviceByIdentifier

		/// <summary>
		/// Uses the same three-part address as the other identifier methods, and discards the
		/// result of Execute because the method returns nothing.
		/// </summary>
		public void DeleteDeviceByIdentifier( string applicationName, string deviceName, string deviceIdentifier ) {
			Execute<WcfForeignSystemService.DeleteDeviceByIdentifierRequest, WcfForeignSystemService.DeleteDeviceByIdentifierResponse>(
				( request ) => {
					request.ApplicationName = applicationName;
					request.DeviceName = deviceName;
					request.DeviceIdentifier = deviceIdentifier;
				},
				( service, request ) => service.DeleteDeviceByIdentifier( request )
			);
		}
		#endregion

		
		#region GetKey

		/// <summary>
		/// A key is located by application, device, key name, table name and record id. For
		/// example, tableName "contact" and recordId 42 are copied unchanged onto request.TableName
		/// and request.RecordId.
		/// </summary>
		public ForeignKey GetKey( string applicationName, string deviceName, string keyName, string tableName, int recordId ) {
			return ForeignKeyConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetKeyRequest, WcfForeignSystemService.GetKeyResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
						request.KeyName = keyName;
						request.TableName = tableName;
						request.RecordId = recordId;
					},
					( service, request ) => service.GetKey( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetKeyValue

		/// <summary>
		/// Takes the same five arguments as GetKey but returns Response directly as a string, with
		/// no converter in between.
		/// </summary>
		public string GetKeyValue( string applicationName, string deviceName, string keyName, string tableName, int recordId ) {
			return Execute<WcfForeignSystemService.GetKeyValueRequest, WcfForeignSystemService.GetKeyValueResponse>( 
				( request ) => {
					request.ApplicationName = applicationName;
					request.DeviceName = deviceName;
					request.KeyName = keyName;
					request.TableName = tableName;
					request.RecordId = recordId;
				},
				( service, request ) => service.GetKeyValue( request )
			)
			.Response;
		}
		#endregion

		
		#region GetKeyOnDeviceIdentifier

		/// <summary>
		/// Same as GetKey with the device identifier added, giving six fields on the request
		/// instead of five.
		/// </summary>
		public ForeignKey GetKeyOnDeviceIdentifier( string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId ) {
			return ForeignKeyConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetKeyOnDeviceIdentifierRequest, WcfForeignSystemService.GetKeyOnDeviceIdentifierResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
						request.DeviceIdentifier = deviceIdentifier;
						request.KeyName = keyName;
						request.TableName = tableName;
						request.RecordId = recordId;
					},
					( service, request ) => service.GetKeyOnDeviceIdentifier( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetKeyValueOnDeviceIdentifier

		/// <summary>
		/// Identifier-qualified counterpart of GetKeyValue, and it also returns the raw response
		/// string without conversion.
		/// </summary>
		public string GetKeyValueOnDeviceIdentifier( string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId ) {
			return Execute<WcfForeignSystemService.GetKeyValueOnDeviceIdentifierRequest, WcfForeignSystemService.GetKeyValueOnDeviceIdentifierResponse>( 
				( request ) => {
					request.ApplicationName = applicationName;
					request.DeviceName = deviceName;
					request.DeviceIdentifier = deviceIdentifier;
					request.KeyName = keyName;
					request.TableName = tableName;
					request.RecordId = recordId;
				},
				( service, request ) => service.GetKeyValueOnDeviceIdentifier( request )
			)
			.Response;
		}
		#endregion

		
		#region AddForeignKey

		/// <summary>
		/// The key object is the first parameter here, unlike the address-first lookups, so callers
		/// must pass the key before the application, device and identifier strings.
		/// </summary>
		public ForeignKey AddForeignKey( ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier ) {
					return ForeignKeyConverter.FromServices85(
					Execute<WcfForeignSystemService.AddForeignKeyRequest, WcfForeignSystemService.AddForeignKeyResponse>(
						( request ) => {
							// The converted key is set first, then the address strings.
							request.ForeignKey = ForeignKeyConverter.ToServices85( foreignKey );
							request.ApplicationName = applicationName;
							request.DeviceName = deviceName;
							request.DeviceIdentifier = deviceIdentifier;
						},
						( service, request ) => service.AddForeignKey( request )
					)
					.Response
					);
		}
		#endregion

		
		#region SaveForeignKey

		/// <summary>
		/// Same argument shape and request fields as AddForeignKey, but it invokes the
		/// SaveForeignKey operation instead.
		/// </summary>
		public ForeignKey SaveForeignKey( ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier ) {
					return ForeignKeyConverter.FromServices85(
					Execute<WcfForeignSystemService.SaveForeignKeyRequest, WcfForeignSystemService.SaveForeignKeyResponse>(
						( request ) => {	
							request.ForeignKey = ForeignKeyConverter.ToServices85( foreignKey );
							request.ApplicationName = applicationName;
							request.DeviceName = deviceName;
							request.DeviceIdentifier = deviceIdentifier;
						},
						( service, request ) => service.SaveForeignKey( request )
					)
					.Response
					);
		}
		#endregion

		
		#region DeleteForeignKeyOnName

		/// <summary>
		/// Deletes by name and location rather than by key object. It sets the same six fields as
		/// GetKeyOnDeviceIdentifier and returns nothing.
		/// </summary>
		public void DeleteForeignKeyOnName( string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId ) {
			Execute<WcfForeignSystemService.DeleteForeignKeyOnNameRequest, WcfForeignSystemService.DeleteForeignKeyOnNameResponse>(
				( request ) => {
					request.ApplicationName = applicationName;
					request.DeviceName = deviceName;
					request.DeviceIdentifier = deviceIdentifier;
					request.KeyName = keyName;
					request.TableName = tableName;
					request.RecordId = recordId;
				},
				( service, request ) => service.DeleteForeignKeyOnName( request )
			);
		}
		#endregion

		
		#region GetKeyByValue

		/// <summary>
		/// Reverse lookup: the key's value is supplied and the key is returned. No record id is
		/// sent, only the table name.
		/// </summary>
		public ForeignKey GetKeyByValue( string applicationName, string deviceName, string keyName, string keyValue, string tableName ) {
			return ForeignKeyConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetKeyByValueRequest, WcfForeignSystemService.GetKeyByValueResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
						request.KeyName = keyName;
						request.KeyValue = keyValue;
						request.TableName = tableName;
					},
					( service, request ) => service.GetKeyByValue( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetKeyByValueAndIdentifier

		/// <summary>
		/// Identifier-qualified form of GetKeyByValue. It sends six strings and no record id.
		/// </summary>
		public ForeignKey GetKeyByValueAndIdentifier( string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName ) {
			return ForeignKeyConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetKeyByValueAndIdentifierRequest, WcfForeignSystemService.GetKeyByValueAndIdentifierResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
						request.DeviceIdentifier = deviceIdentifier;
						request.KeyName = keyName;
						request.KeyValue = keyValue;
						request.TableName = tableName;
					},
					( service, request ) => service.GetKeyByValueAndIdentifier( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetForeignDevice

		/// <summary>
		/// Looks up a device by numeric id alone, with no application name, unlike the name-based
		/// device lookups.
		/// </summary>
		public ForeignDevice GetForeignDevice( int foreignDeviceId ) {
			return ForeignDeviceConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetForeignDeviceRequest, WcfForeignSystemService.GetForeignDeviceResponse>( 
					( request ) => {
						request.ForeignDeviceId = foreignDeviceId;
					},
					( service, request ) => service.GetForeignDevice( request )
				)
				.Response
			);
		}
		#endregion

		
		#region SaveForeignDevice

		/// <summary>
		/// Saves a device under an application name. The device object is converted, while the
		/// application name is copied as a plain string.
		/// </summary>
		public ForeignDevice SaveForeignDevice( ForeignDevice foreignDevice, string applicationName ) {
					return ForeignDeviceConverter.FromServices85(
					Execute<WcfForeignSystemService.SaveForeignDeviceRequest, WcfForeignSystemService.SaveForeignDeviceResponse>(
						( request ) => {	
							request.ForeignDevice = ForeignDeviceConverter.ToServices85( foreignDevice );
							request.ApplicationName = applicationName;
						},
						( service, request ) => service.SaveForeignDevice( request )
					)
					.Response
					);
		}
		#endregion

		
		#region DeleteForeignDevice

		/// <summary>
		/// Deletion sends the whole converted device plus the application name, rather than an id,
		/// and returns nothing.
		/// </summary>
		public void DeleteForeignDevice( ForeignDevice foreignDevice, string applicationName ) {
			Execute<WcfForeignSystemService.DeleteForeignDeviceRequest, WcfForeignSystemService.DeleteForeignDeviceResponse>(
				( request ) => {
					// The same ToServices85 converter used for saving is used here to build the
					// delete request.
					request.ForeignDevice = ForeignDeviceConverter.ToServices85( foreignDevice );
					request.ApplicationName = applicationName;
				},
				( service, request ) => service.DeleteForeignDevice( request )
			);
		}
		#endregion

		
		#region DeleteForeignKey

		/// <summary>
		/// Sends both the converted key object and its location fields (application, device,
		/// identifier, table and record id) in one delete request.
		/// </summary>
		public void DeleteForeignKey( ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId ) {
			Execute<WcfForeignSystemService.DeleteForeignKeyRequest, WcfForeignSystemService.DeleteForeignKeyResponse>(
				( request ) => {
					// The key is converted first and the five location fields follow.
					request.ForeignKey = ForeignKeyConverter.ToServices85( foreignKey );
					request.ApplicationName = applicationName;
					request.DeviceName = deviceName;
					request.DeviceIdentifier = deviceIdentifier;
					request.TableName = tableName;
					request.RecordId = recordId;
				},
				( service, request ) => service.DeleteForeignKey( request )
			);
		}
		#endregion

		
		#region GetDeviceKeys

		/// <summary>
		/// Returns every key the service reports for one application/device pair, converted through
		/// the array overload of the key converter.
		/// </summary>
		public ForeignKey[] GetDeviceKeys( string applicationName, string deviceName ) {
			return ForeignKeyConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetDeviceKeysRequest, WcfForeignSystemService.GetDeviceKeysResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
					},
					( service, request ) => service.GetDeviceKeys( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetApplicationKeys

		/// <summary>
		/// The broadest key query: only the application name narrows it.
		/// </summary>
		public ForeignKey[] GetApplicationKeys( string applicationName ) {
			return ForeignKeyConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetApplicationKeysRequest, WcfForeignSystemService.GetApplicationKeysResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
					},
					( service, request ) => service.GetApplicationKeys( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetDeviceKeysOnDeviceIdentifier

		/// <summary>
		/// Narrows GetDeviceKeys by adding the device identifier.
		/// </summary>
		public ForeignKey[] GetDeviceKeysOnDeviceIdentifier( string applicationName, string deviceName, string deviceIdentifier ) {
			return ForeignKeyConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierRequest, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
						request.DeviceIdentifier = deviceIdentifier;
					},
					( service, request ) => service.GetDeviceKeysOnDeviceIdentifier( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetDeviceKeysOnDeviceIdentifierTable

		/// <summary>
		/// Narrows the identifier query further by table name, which adds a fourth field to the
		/// request.
		/// </summary>
		public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable( string applicationName, string deviceName, string deviceIdentifier, string tableName ) {
			return ForeignKeyConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRequest, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
						request.DeviceIdentifier = deviceIdentifier;
						request.TableName = tableName;
					},
					( service, request ) => service.GetDeviceKeysOnDeviceIdentifierTable( request )
				)
				.Response
			);
		}
		#endregion

		
		#region GetDeviceKeysOnDeviceIdentifierTableRecordId

		/// <summary>
		/// The narrowest array query. For tableName "contact" and recordId 42, only keys for that
		/// record of that device are requested, and the result is still an array.
		/// </summary>
		public ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId( string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId ) {
			return ForeignKeyConverter.FromServices85( 
				Execute<WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest, WcfForeignSystemService.GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse>( 
					( request ) => {
						request.ApplicationName = applicationName;
						request.DeviceName = deviceName;
						request.DeviceIdentifier = deviceIdentifier;
						request.TableName = tableName;
						request.RecordId = recordId;
					},
					( service, request ) => service.GetDeviceKeysOnDeviceIdentifierTableRecordId( request )
				)
				.Response
			);
		}
		#endregion


		public StringDictionary GetAllForeignKeysOnEntity(string entityType, int entityId)
		{
			throw new NotImplementedException();
		}

	}
}
