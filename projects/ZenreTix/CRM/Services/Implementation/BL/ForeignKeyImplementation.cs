using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using System.Collections.Generic;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	/// <summary>
	/// Stores each foreign key value as one or more ForeignKeyRow chunks. Chunks share
	/// ForeigndeviceId, Subkey, TableId and RecordId and are ordered by Seqno. Reads join them back
	/// together.
	/// </summary>
	internal class ForeignKeyImplementation
	{
		#region Public Methods

		/// <summary>
		/// Gets the key.
		/// </summary>
		/// <param name="applicationName">Name of the app.</param>
		/// <param name="deviceName">Name of the dev.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="recordId">The record id.</param>
		/// <returns></returns>
		public static ZenreTix.CRM.Services.ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
		{
			// Passing null as deviceIdentifier leaves the device identifier unrestricted, so a key
			// from any device of that name can be returned.
			return GetPopulatedForeignKey(applicationName, deviceName, null, keyName, tableName, recordId, false);
		}

		/// <summary>
		/// Gets the key value.
		/// </summary>
		/// <returns></returns>
		public static string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
		{
			// The true flag fills only Value. Returns an empty string when no key matches.
			ZenreTix.CRM.Services.ForeignKey key = GetPopulatedForeignKey(applicationName, deviceName, null, keyName, tableName, recordId, true);
			if (key != null)
				return key.Value;
			return string.Empty;
		}

		/// <summary>
		/// Gets the key with additional identifier.
		/// </summary>
		/// <param name="applicationName">Name of the app.</param>
		/// <param name="deviceName">Name of the dev.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="recordId">The record id.</param>
		/// <returns></returns>
		public static ZenreTix.CRM.Services.ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
		{
			return GetPopulatedForeignKey(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId, false);
		}

		/// <summary>
		/// Gets the key value with additional identifier.
		/// </summary>
		/// <param name="applicationName">Name of the app.</param>
		/// <param name="deviceName">Name of the dev.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="recordId">The record id.</param>
		/// <returns></returns>
		public static string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
		{
			ZenreTix.CRM.Services.ForeignKey key = GetPopulatedForeignKey(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId, true);
			if (key != null)
				return key.Value;
			return string.Empty;
		}

		/// <summary>
		/// Saves the foreign key.
		/// </summary>
		/// <remarks>
		/// If the Foreign app or device doesn't exsist it will be generated automaticall
		/// </remarks>
		/// <param name="foreignKey">The foreign key.</param>
		/// <param name="applicationName">Name of the app.</param>
		/// <param name="deviceName">Name of the dev.</param>
		/// <param name="deviceIdentifier">The device identifier.</param>
		/// <returns>
		/// returns the newly created foreignKey
		/// </returns>
		public static ZenreTix.CRM.Services.ForeignKey SaveForeignKey(ZenreTix.CRM.Services.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
		{
			// Marker tag whose length is subtracted from the chunk size. Changing it changes how
			// many rows a value is split into, so rows already saved would no longer match.
			const string WHITE_SPACE_TOKEN_CHILD_TAG = "§¤§";
			// Null becomes empty so the device lookup, the key lookup and the stored DeviceId all
			// use the same value.
			if (deviceIdentifier == null) deviceIdentifier = string.Empty;

			ForeignAppRow.CustomSearch appSearch = new ForeignAppRow.CustomSearch();
			appSearch.Restriction = appSearch.TableInfo.Name.Like(S.Parameter(applicationName));
			ForeignAppRow appRow = appSearch;

			// A missing application is created here. The device lookup below needs its
			// ForeignappId.
			if (appRow.IsNew)
			{
				appRow = ForeignAppRow.CreateNew();
				appRow.Name = applicationName;
				appRow.Save();
			}

			ForeignDeviceRow.CustomSearch deviceSearch = new ForeignDeviceRow.CustomSearch();
			deviceSearch.Restriction = (deviceSearch.TableInfo.ForeignappId.Equal(S.Parameter(appRow.ForeignappId)))
							  .And(deviceSearch.TableInfo.Name.Like(S.Parameter(deviceName)))
							  .And(deviceSearch.TableInfo.DeviceId.Like(S.Parameter(deviceIdentifier)));
			ForeignDeviceRow deviceRow = deviceSearch;

			// A missing device is created under the application. It is saved before the keys so
			// that ForeigndeviceId exists.
			if (deviceRow.IsNew)
			{
				deviceRow = ForeignDeviceRow.CreateNew();
				deviceRow.DeviceId = deviceIdentifier;
				deviceRow.Name = deviceName;
				deviceRow.ForeignappId = appRow.ForeignappId;
				deviceRow.Save();
			}

			ForeignDeviceTableInfo deviceTableInfo = TablesInfo.GetForeignDeviceTableInfo();
			ForeignKeyRows.CustomSearch keySearch = new ForeignKeyRows.CustomSearch();
			short keyTableId = 0;
			if (!string.IsNullOrEmpty(foreignKey.TableName) && QuadaDor.GetCurrent().Dictionary.HasTable(foreignKey.TableName))
				keyTableId = (short)(QuadaDor.GetCurrent().Dictionary[foreignKey.TableName].TableNumber);
			// Finds the rows already stored for this key, table and record on this device. They are
			// reused in place, so a resave overwrites the old chunks.
			keySearch.Restriction = keySearch.TableInfo.ForeigndeviceId.Equal(S.Parameter(deviceRow.ForeigndeviceId))
							  .And(keySearch.TableInfo.ForeigndeviceId.Equal(deviceTableInfo.ForeigndeviceId))
							  .And(keySearch.TableInfo.Subkey.Like(S.Parameter(foreignKey.Key)))
							  .And(keySearch.TableInfo.TableId.Equal(S.Parameter(keyTableId)))
							  .And(keySearch.TableInfo.RecordId.Equal(S.Parameter(foreignKey.RecordId)))
							  .And(deviceTableInfo.DeviceId.Like(S.Parameter(deviceIdentifier)));
			ForeignKeyRows foreignKeyRows = keySearch;

			int iSubValueFieldMaxSize = TablesInfo.GetForeignKeyTableInfo().Subvalue.Definition.Length;
			// One slot is reserved and the tag length is subtracted from the column length. For
			// example, a column length of 255 with a 3-character tag gives 251 characters per row.
			int reductionForEachChild = iSubValueFieldMaxSize - 1 - WHITE_SPACE_TOKEN_CHILD_TAG.Length;

			int wantedKeys = 0;
			int remaningKeyLength = foreignKey.Value.Length;

			// This is a ceiling division. With 251 per row, a 600-character value needs 3 rows
			// (600, 349, 98 remaining).
			while (remaningKeyLength > 0)
			{
				wantedKeys++;
				remaningKeyLength -= reductionForEachChild;
			}

			// An empty value still gets one row, so the key itself is stored and can be found.
			if (wantedKeys == 0)
				wantedKeys = 1;

			// force row count
			RowHelper.ForceTableRowsCount(foreignKeyRows, wantedKeys);

			// save keys
			int keyOffset = 0;

			// Each row in the set becomes one chunk. Seqno matches the chunk index, and the reader
			// relies on that order to join chunks.
			ZenreTix.Data.Dictionary.SoDictionary dict = QuadaDor.GetCurrent().Dictionary;
			foreach (ForeignKeyRow row in foreignKeyRows)
			{
				row.ForeigndeviceId = deviceRow.ForeigndeviceId;
				row.Subkey = foreignKey.Key;
				row.Subvalue = ZenreTix.CRM.Services.Implementation.Util.Utility.AppendWhiteSpaceToken(ZenreTix.CRM.Services.Implementation.Util.Utility.GetSubString(foreignKey.Value, keyOffset, reductionForEachChild));

				// An unknown or empty table name stores TableId 0, which readers treat as "no
				// table".
				short tableId = 0;
				if (!string.IsNullOrEmpty(foreignKey.TableName) && dict.HasTable(foreignKey.TableName))
					tableId = (short)(dict[foreignKey.TableName].TableNumber);
				row.TableId = tableId;
				row.RecordId = foreignKey.RecordId;
				row.Seqno = keyOffset;

				keyOffset++;
			}

			// The whole value is saved in one step. The key is then read back by the same
			// identifiers, so the return value reflects the stored rows.
			foreignKeyRows.Save();
			return GetKeyOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, foreignKey.Key, foreignKey.TableName, foreignKey.RecordId);
		}

		/// <summary>
		/// Deletes the foreign key.
		/// </summary>
		/// <param name="foreignKey">The foreign key.</param>
		/// <param name="applicationName">Name of the app.</param>
		/// <param name="deviceName">Name of the dev.</param>
		/// <param name="deviceIdentifier">The dev id.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="recordId">The record id.</param>
		public static void DeleteForeignKey(ZenreTix.CRM.Services.ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
		{
			// Passing null as keyValue and using tableName/recordId as filters removes every chunk
			// of the key. A recordId of 0 or an unknown table widens the match to all records or
			// tables.
			ForeignKeyRows deleteRows = GetForeignKeyRows(applicationName, deviceName, deviceIdentifier, foreignKey.Key, null, tableName, recordId);
			deleteRows.Delete();
		}

		/// <summary>
		/// Gets the key by value.
		/// </summary>
		/// <param name="applicationName">Name of the app.</param>
		/// <param name="deviceName">Name of the dev.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="keyValue">The key value.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <returns></returns>
		public static ZenreTix.CRM.Services.ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
		{
			// A null device identifier means the match is not limited to one device.
			return GetKeyByValueAndIdentifier(applicationName, deviceName, null, keyName, keyValue, tableName);
		}
		/// <summary>
		/// Get all the data on a specific entity id and entity type.
		/// Or return an empty dictionary if the entity has no foreign keys.
		/// </summary>
		/// <param name="entityType">eg Company, Person</param>
		/// <param name="entityId">contactId or personId</param>
		internal static StringDictionary GetAllKeysOnEntity(string entityType, int entityId)
		{
			// Keys of the result have the form "app.device[.deviceId].key". The ".deviceId" part
			// is left out when the device id is empty.
			StringDictionary ret = new StringDictionary();

			TableInfo info = TablesInfo.GetTableInfo(entityType);
			if (info == null)
			{
				// An unknown entity type is an error, not an empty result.
				throw new SoNotFoundException("Entity " + entityType + " not known.", true);
			}
			int entityTypeId = info.Definition.TableNumber;

			// For some reason, we must load the table info, otherwise the 
			// join from key to device fails.
			var appInfo = TablesInfo.GetForeignAppTableInfo();
			var deviceInfo = TablesInfo.GetForeignDeviceTableInfo();
			var keyInfo = TablesInfo.GetForeignKeyTableInfo();

			// Joins key to device to app so that all name parts come back in a single query.
			var q = S.NewSelect<ForeignKeyTableInfo>();
			TargetedInnerJoin<ForeignDeviceTableInfo> d_join = q.Table.ForeigndeviceId_InnerJoin_ForeignDevice;
			TargetedInnerJoin<ForeignAppTableInfo> a_join = d_join.TargetTable.ForeignappId_InnerJoin_ForeignApp;
			q.JoinRestriction.AddJoin<ForeignDeviceTableInfo>(d_join);
			q.JoinRestriction.AddJoin<ForeignAppTableInfo>(a_join);
			q.ReturnFields.Add(q.Table.Subkey, q.Table.Subvalue, d_join.TargetTable.DeviceId, d_join.TargetTable.Name, a_join.TargetTable.Name);
			q.RestrictionAnd(q.Table.TableId.Equal(entityTypeId));
			q.RestrictionAnd(q.Table.RecordId.Equal(entityId));

			using (var sh = new QueryExecutionHelper(q))
			{
				while (sh.Reader.Read())
				{
					string keyname = sh.Reader.GetString(0);
					string keyvalue = sh.Reader.GetString(1);
					string deviceid = sh.Reader.GetString(2);
					string devicename = sh.Reader.GetString(3);
					string appname = sh.Reader.GetString(4);

					string fqname = appname + "." + devicename + (string.IsNullOrEmpty(deviceid) ? "" : ("."+deviceid)) + "." + keyname;
					// Each row is stored as it is read. A later row with the same qualified name
					// replaces the earlier one.
					ret[fqname] = keyvalue;

				}
			}

			return ret;
		}

		/// <summary>
		/// Gets the key by parameters.
		/// </summary>
		/// <param name="applicationName">Name of the app.</param>
		/// <param name="deviceName">Name of the dev.</param>
		/// <param name="deviceIdentifier">The device identifier.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="keyValue">The key value.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <returns></returns>
		public static ZenreTix.CRM.Services.ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
		{
			// A recordId of 0 means no record filter. The value is compared against the Subvalue
			// of a single stored chunk.
			ForeignKeyRows retRows = GetForeignKeyRows(applicationName, deviceName, deviceIdentifier, keyName, keyValue, tableName, 0);

			// Only the first row of the ordered result is used.
			if ((retRows != null) && (retRows.Count > 0))
			{
				return new ZenreTix.CRM.Services.ForeignKey
				{
					Key = retRows[0].Subkey,
					Value = retRows[0].Subvalue,
					TableName = tableName,
					RecordId = retRows[0].RecordId,
					CreatedDate = retRows[0].Registered,
					UpdatedDate = retRows[0].Updated,
					CreatedBy = retRows[0].RegisteredAssociateId,
					UpdatedBy = retRows[0].UpdatedAssociateId
				};
			}

			return null;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Gets the populated foreign key.
		/// </summary>
		/// <param name="applicationName">Name of the app.</param>
		/// <param name="deviceName">Name of the dev.</param>
		/// <param name="deviceIdentifier">The device identifier.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="recordId">The record id.</param>
		/// <returns></returns>
		private static ZenreTix.CRM.Services.ForeignKey GetPopulatedForeignKey(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId, bool readValueOnly)
		{
			// Returns the first key in the ordering of GetForeignKeyRows. When several records
			// match, that is the one with the highest RecordId within the lowest Subkey/TableId.
			List<ForeignKey> foreignKeys = GetPopulatedForeignKeys(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId, readValueOnly);
			if (foreignKeys.Count > 0)
			{
				return foreignKeys[0];
			}
			return null;
		}

		/// <summary>
		/// Groups the ordered rows into keys. A new key starts whenever TableId, RecordId or Subkey
		/// changes. This works only because GetForeignKeyRows sorts on those columns and then on
		/// Seqno, which keeps each key's chunks together and in order.
		/// </summary>
		internal static List<ForeignKey> GetPopulatedForeignKeys(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId, bool readValueOnly)
		{
			ForeignKeyRows retRows = GetForeignKeyRows(applicationName, deviceName, deviceIdentifier, keyName, null, tableName, recordId);
			List<ForeignKey> keys = new List<ForeignKey>(retRows.Count);
			// Returns an empty list, never null, when nothing matches.
			if (retRows.Count == 0)
				return keys;

			bool isKeyCreated = false;
			int currentTableId = 0;
			int currentRecordId = 0;
			string currentSubkey = string.Empty;
			ForeignKey key = null;

			foreach (ForeignKeyRow row in retRows)
			{
				// determine if same key
				if (currentTableId != row.TableId ||
					currentRecordId != row.RecordId ||
					currentSubkey != row.Subkey)
				{
					// In case of a new foreign key, begin with a blank value.
					if (key != null)
					{
						keys.Add(key);
					}

					key = new ForeignKey();
					key.Value = string.Empty;

					isKeyCreated = false;
				}

				if (!isKeyCreated)
				{
					currentTableId = row.TableId;
					currentRecordId = row.RecordId;
					currentSubkey = row.Subkey;
					isKeyCreated = true;

					// With readValueOnly set, only Value is built, which skips the dictionary and
					// associate lookups.
					if (!readValueOnly)
					{
						key.Key = row.Subkey;
						// TableId 0 has no table, so TableName becomes an empty string.
						SoTable table = row.TableId != 0
							? QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(row.TableId)
							: null;
						key.TableName = table != null ? table.Name : string.Empty;
						key.RecordId = row.RecordId;
						key.CreatedDate = row.Registered;
						key.UpdatedDate = row.Updated;
						key.CreatedBy = row.RegisteredAssociateId;
						key.UpdatedBy = row.UpdatedAssociateId;
					}
				}

				// Chunks are appended in Seqno order with the marker removed, which rebuilds the
				// value that was saved.
				key.Value += ZenreTix.CRM.Services.Implementation.Util.Utility.RemoveWhiteSpaceToken(row.Subvalue);
			}

			// Add last key
			if (key != null)
			{
				keys.Add(key);
			}

			return keys;
		}

		/// <summary>
		/// Gets the foreign key rows.
		/// </summary>
		/// <param name="applicationName">Name of the app.</param>
		/// <param name="deviceName">Name of the dev.</param>
		/// <param name="deviceIdentifier">The device identifier.</param>
		/// <param name="keyName">Name of the key.</param>
		/// <param name="keyValue">The key value.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="recordId">The record id.</param>
		/// <returns></returns>
		private static ForeignKeyRows GetForeignKeyRows(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName, int recordId)
		{
			// Without an application name and a device name, an empty unsaved row set is returned.
			// Callers can still use Count and iterate it.
			if (applicationName == null || applicationName == string.Empty ||
				deviceName == null || deviceName == string.Empty)
			{
				//The application name and device name are required.
				return ForeignKeyRows.CreateNew();
			}

			// Table restrcition
			int tableId = 0;
			// An empty or unknown table name adds no table filter.
			if (!string.IsNullOrEmpty(tableName) && QuadaDor.GetCurrent().Dictionary.HasTable(tableName))
				tableId = QuadaDor.GetCurrent().Dictionary[tableName].TableNumber;

			ForeignAppTableInfo appInfo = TablesInfo.GetForeignAppTableInfo();
			ForeignDeviceTableInfo deviceInfo = TablesInfo.GetForeignDeviceTableInfo();
			ForeignKeyRows.CustomSearch retRows = null;

			retRows = new ForeignKeyRows.CustomSearch();

			// apply restriction
			// custom sql: SELECT foreign_key.* FROM foreign_key, foreign_device, foreign_app WHERE foreign_key.foreigndevice_id = foreign_device.foreigndevice_id AND foreign_device.foreignapp_id = foreign_app.foreignapp_id AND foreign_app.name = applicationName AND foreign_device.name = deviceName AND (subkey = keyName) AND (deviceIdentifier is not null ? device_id = deviceIdentifier : true) AND (tableId is not 0 ? table_id = tableId : true) AND (recordid is not 0 ? record_id = recordid : true) AND (keyValue is not null ? sub_value = keyValue : true), ORDER BY subkey ASC, table_Id ASC, record_id DESC, seqno ASC
			retRows.Restriction = (retRows.TableInfo.ForeigndeviceId.Equal(deviceInfo.ForeigndeviceId)
							   .And(deviceInfo.ForeignappId.Equal(appInfo.ForeignappId)))
							  .And(appInfo.Name.Equal(S.Parameter(applicationName)))
							  .And(deviceInfo.Name.Equal(S.Parameter(deviceName)));

			// Null values and zero ids skip their filter. An empty deviceIdentifier still filters
			// on an empty DeviceId, but an empty keyValue adds no filter.
			if (keyName != null)
				retRows.Restriction = retRows.Restriction.And(retRows.TableInfo.Subkey.Equal(S.Parameter(keyName)));
			if (deviceIdentifier != null)
				retRows.Restriction = retRows.Restriction.And(deviceInfo.DeviceId.Equal(S.Parameter(deviceIdentifier)));
			if (tableId != 0)
				retRows.Restriction = retRows.Restriction.And(retRows.TableInfo.TableId.Equal(S.Parameter(tableId)));
			if (recordId != 0)
				retRows.Restriction = retRows.Restriction.And(retRows.TableInfo.RecordId.Equal(S.Parameter(recordId)));
			if (!String.IsNullOrEmpty(keyValue))
				retRows.Restriction = retRows.Restriction.And(retRows.TableInfo.Subvalue.Equal(S.Parameter(keyValue)));

			// apply order by
			retRows.OrderBy.Add(retRows.TableInfo.Subkey);
			// Both the grouping in GetPopulatedForeignKeys and the first-row choice depend on this
			// sort order. RecordId descending puts the highest record first.
			retRows.OrderBy.Add(retRows.TableInfo.TableId);
			retRows.OrderBy.Add(retRows.TableInfo.RecordId, "DESC");
			retRows.OrderBy.Add(retRows.TableInfo.Seqno);

			return retRows;
		}
		#endregion
	}
}
