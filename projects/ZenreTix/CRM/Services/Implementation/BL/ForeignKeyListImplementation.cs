/*
 * Builds arrays of ForeignKey objects for a whole application, for one device name, or for a
 * device identifier that can be narrowed by table and record, by querying the foreign app, device
 * and key tables. GetDeviceKeys first reads the distinct non-empty subkey names through
 * GetKeyNames and then fetches each key one by one through ForeignKeyImplementation.GetKey.
 * GetApplicationKeys reads the distinct device name and identifier pairs through
 * GetApplicationDevices and gathers the keys of each pair. The three identifier methods pass
 * straight through to GetPopulatedForeignKeys and differ only in the table name and record id they
 * supply. Each private query helper opens its own connection and returns an empty list when the
 * application name is null or empty.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class ForeignKeyListImplementation
    {
        /// <summary>
        /// Passing "" as the device identifier means GetKeyNames adds no device id filter, so keys
        /// are matched on application and device name alone; n key names cost n further GetKey
        /// calls.
        /// </summary>
        public static ForeignKey[] GetDeviceKeys(string applicationName, string deviceName)
        {
            //Get the keynames
            List<string> keynames = GetKeyNames(applicationName, deviceName, "");
            List<ForeignKey> list = new List<ForeignKey>();
            //Now for each key we retrieve the foreign key and add it to the list.
            foreach (string key in keynames)
            {
                ForeignKey fkey = ForeignKeyImplementation.GetKey(applicationName, deviceName, key, string.Empty, 0);
                // Null results are dropped, so the array can be shorter than the list of key
                // names.
                if (fkey != null)
                {
                    list.Add(fkey);
                }
            }


            //Return the foreign key array
            return list.ToArray();
        }

        /// <summary>
        /// Devices arrive ordered by name and then by id, so the keys in the result stay grouped
        /// per device in that order.
        /// </summary>
        public static ForeignKey[] GetApplicationKeys(string applicationName)
        {
            //Devicename and devicekey are both populated.
            List<string[]> deviceList = GetApplicationDevices(applicationName);
            List<ForeignKey> list = new List<ForeignKey>();
            //Now for each devicename and deviceidentifier we get the foreign keys
            foreach (string[] device in deviceList)
            {
                // device[0] is the device name and device[1] the device identifier, because
                // GetApplicationDevices adds its return fields in that order.
                foreach (ForeignKey fkey in GetDeviceKeysOnDeviceIdentifier(applicationName, device[0], device[1]))
                {
                    if (fkey != null)
                    {
                        list.Add(fkey);
                    }
                }
            }

            //Return the foreign key list
            return list.ToArray();
        }

        /// <summary>
        /// Same call as the two variants below, but with an empty table name and a record id of 0.
        /// </summary>
        public static ForeignKey[] GetDeviceKeysOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignKeyImplementation.GetPopulatedForeignKeys(applicationName, deviceName, deviceIdentifier, string.Empty, string.Empty, 0, false).ToArray();
        }

        public static ForeignKey[] GetDeviceKeysOnDeviceIdentifierTable(string applicationName, string deviceName, string deviceIdentifier, string tableName)
        {
            return ForeignKeyImplementation.GetPopulatedForeignKeys(applicationName, deviceName, deviceIdentifier, string.Empty, tableName, 0, false).ToArray();
        }

        public static ForeignKey[] GetDeviceKeysOnDeviceIdentifierTableRecordId(string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId)
        {
            return ForeignKeyImplementation.GetPopulatedForeignKeys(applicationName, deviceName, deviceIdentifier, string.Empty, tableName, recordId, false).ToArray();
        }

        private static List<string> GetKeyNames(string applicationName, string deviceName, string deviceIdentifier)
        {
            List<string> list = new List<string>();

            // An empty application name returns an empty list without touching the database.
            if ((applicationName == null) || (applicationName == ""))
            {
                return list;
            }
            ForeignKeyTableInfo foreignKeyTableInfo = TablesInfo.GetForeignKeyTableInfo();
            ForeignDeviceTableInfo foreignDeviceTableInfo = TablesInfo.GetForeignDeviceTableInfo();
            ForeignAppTableInfo foreignAppTableInfo = TablesInfo.GetForeignAppTableInfo();
            Select query = S.NewSelect();
            query.IsDistinct = true;
            query.ReturnFields.Add(foreignKeyTableInfo.Subkey);
            // The Equal conditions join app to device and device to key by their id columns inside
            // the restriction; NotLike against an empty parameter keeps blank subkeys out of the
            // names.
            query.Restriction = foreignAppTableInfo.Name.Like(applicationName)
                .And(foreignAppTableInfo.ForeignappId.Equal(foreignDeviceTableInfo.ForeignappId))
                .And(foreignDeviceTableInfo.ForeigndeviceId.Equal(foreignKeyTableInfo.ForeigndeviceId))
                .And(foreignKeyTableInfo.Subkey.NotLike(S.Parameter("")));
            // Device filters apply only when a device name is given; without one, the device
            // identifier is ignored entirely.
            if ((deviceName != null) && (deviceName != ""))
            {
                query.Restriction = query.Restriction.And(foreignDeviceTableInfo.Name.Like(deviceName));
                if (deviceIdentifier == null)
                {
                    // Treating null as "" lets the Length check below run without a null check.
                    deviceIdentifier = "";
                }
                if (deviceIdentifier.Length > 0)
                {
                    query.Restriction = query.Restriction.And(foreignDeviceTableInfo.DeviceId.Like(deviceIdentifier));
                }
            }
            query.OrderBy.Add(foreignKeyTableInfo.Subkey);
            // The using block disposes the connection even if the query throws, so the explicit
            // Close only runs on success.
            using (SoConnection connection = ConnectionFactory.GetConnection())
            {
                SoCommand sqlCommand = connection.CreateCommand();
                connection.Open();
                sqlCommand.SqlCommand = query;
                using (SoDataReader reader = sqlCommand.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Rows come back distinct and sorted by subkey, so the list holds no
                        // duplicate names.
                        list.Add((string)reader[0]);
                    }
                }
                connection.Close();
            }
            return list;
        }
        //GetApplicationDevices
        private static List<string[]> GetApplicationDevices(string applicationName)
        {
            // Each entry is a two-element array holding the device name and then the device
            // identifier.
            List<string[]> list = new List<string[]>();

            if ((applicationName == null) || (applicationName == ""))
            {
                return list;
            }
            ForeignDeviceTableInfo foreignDeviceTableInfo = TablesInfo.GetForeignDeviceTableInfo();
            ForeignAppTableInfo foreignAppTableInfo = TablesInfo.GetForeignAppTableInfo();
            Select query = S.NewSelect();
            query.IsDistinct = true;
            query.ReturnFields.Add(new Argument[] { foreignDeviceTableInfo.Name, foreignDeviceTableInfo.DeviceId });
            // Only app and device are joined here, so a device with no keys still yields a pair;
            // GetApplicationKeys then adds nothing for it.
            query.Restriction = foreignAppTableInfo.Name.Like(applicationName).And(foreignAppTableInfo.ForeignappId.Equal(foreignDeviceTableInfo.ForeignappId));
            
            query.OrderBy.Add(foreignDeviceTableInfo.Name);
            query.OrderBy.Add(foreignDeviceTableInfo.DeviceId);
            using (SoConnection connection = ConnectionFactory.GetConnection())
            {
                SoCommand sqlCommand = connection.CreateCommand();
                connection.Open();
                sqlCommand.SqlCommand = query;
                using (SoDataReader reader = sqlCommand.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The indexes 0 and 1 follow the order in which Name and DeviceId were
                        // added to ReturnFields.
                        list.Add( new string[] { (string)reader[0], (string)reader[1] });
                    }
                }
                connection.Close();
            }
            return list;
        }
    }
}
