/*
 * Reads, saves and deletes foreign device rows and turns them into ForeignDevice objects. Devices
 * are found by id, or by name and identifier within an application given by name. The application
 * is matched either by joining against its table or by resolving its id through GetForeignAppId.
 * Every read and save ends in PopulateFromHDB, which yields null unless the row is stored and
 * unchanged.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class ForeignDeviceImplementation
    {
        #region Get

        public static ForeignDevice GetForeignDevice(int foreignDeviceId)
        {
            return PopulateFromHDB(new ForeignDeviceRow.IdxForeigndeviceId(foreignDeviceId));
        }

        public static ForeignDevice GetDeviceByName(string applicationName, string deviceName)
        {
            var foreignAppInfo = TablesInfo.GetForeignAppTableInfo();
            var search = new ForeignDeviceRow.CustomSearch();
            // Matches the device name, ties the device to an application row through ForeignappId
            // and requires that application's name. The same device name under another application
            // therefore does not match.
            search.Restriction = search.TableInfo.Name.Equal(deviceName.Parameter()).And(search.TableInfo.ForeignappId.Equal(foreignAppInfo.ForeignappId)).And(foreignAppInfo.Name.Equal(applicationName.Parameter()));
            return PopulateFromHDB(search);
        }

        public static ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            var foreignAppInfo = TablesInfo.GetForeignAppTableInfo();
            var search = new ForeignDeviceRow.CustomSearch();
            // Same as GetDeviceByName, with the stored identifier also required.
            search.Restriction = search.TableInfo.Name.Equal(deviceName.Parameter()).And(search.TableInfo.DeviceId.Equal(deviceIdentifier.Parameter())).And(search.TableInfo.ForeignappId.Equal(foreignAppInfo.ForeignappId)).And(foreignAppInfo.Name.Equal(applicationName.Parameter()));
            return PopulateFromHDB(search);
        }

        /// <summary>
        /// The search or index argument converts to a row. A null, deleted, new or modified row
        /// gives null, so to callers a failed lookup and an unsaved row look the same.
        /// </summary>
        public static ForeignDevice PopulateFromHDB(ForeignDeviceRow deviceRow)
        {
            var foreignDevice = new ForeignDevice();

            if (deviceRow == null || deviceRow.IsDeleted || deviceRow.IsDirty || deviceRow.IsNew)
            {
                return null;
            }

            // Creator and updater are given as associate ids, the owner as a full name.
            foreignDevice.CreatedBy = deviceRow.RegisteredAssociateId;
            foreignDevice.CreatedDate = deviceRow.Registered;
            foreignDevice.DeviceIdentifier = deviceRow.DeviceId;
            foreignDevice.ForeignAppId = deviceRow.ForeignappId;    
            foreignDevice.ForeignDeviceId = deviceRow.ForeigndeviceId;
            foreignDevice.AssociateFullName = AssociateCache.GetCurrent().GetAssociateFullName(deviceRow.OwnerId);
            foreignDevice.Name = deviceRow.Name;
            foreignDevice.UpdatedBy = deviceRow.UpdatedAssociateId;
            foreignDevice.UpdatedDate = deviceRow.Updated;

            return foreignDevice;
        }
        #endregion

        #region Add and save device

        /// <summary>
        /// Returns the id of the application row matched by exact name.
        /// </summary>
        private static int GetForeignAppId(string applicationName) 
        {
            var search = new ForeignAppRow.CustomSearch();
            search.Restriction = search.TableInfo.Name.Equal(applicationName);
            return ForeignAppRow.GetFromCustomSearch(search).ForeignappId;
        }

        /// <summary>
        /// ForeignDeviceId 0 means insert; any other id loads that row and overwrites it. A missing
        /// ForeignAppId is looked up from applicationName and written back into the passed device
        /// too.
        /// </summary>
        public static ForeignDevice SaveForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            var deviceRow = default(ForeignDeviceRow);

            #region Try to find device
            if (foreignDevice.ForeignDeviceId == 0)
            {
                deviceRow = ForeignDeviceRow.CreateNew();
            }
            else
            {
                deviceRow = new ForeignDeviceRow.IdxForeigndeviceId(foreignDevice.ForeignDeviceId);
            } 
            #endregion

            #region Input validation

            if (foreignDevice.ForeignAppId == 0)
            {
                foreignDevice.ForeignAppId = GetForeignAppId(applicationName);
            }

            #endregion

            deviceRow.DeviceId = foreignDevice.DeviceIdentifier;
            deviceRow.ForeignappId = foreignDevice.ForeignAppId;
            deviceRow.Name = foreignDevice.Name;

            // The owner is set to the current associate only when there is one; otherwise a loaded
            // row keeps its owner.
            if (SoContext.CurrentPrincipal.AssociateId > 0)
            {
                deviceRow.OwnerId = SoContext.CurrentPrincipal.AssociateId;
            }

            deviceRow.Save();

            // Reads the saved row back, so the result reflects stored values.
            return PopulateFromHDB(deviceRow);
        }

        #endregion

        #region Delete

        /// <summary>
        /// Finds the row by id first, then by name, identifier and application, then by identifier
        /// and application alone.
        /// </summary>
        public static void DeleteForeignDevice(ForeignDevice foreignDevice, string applicationName)
        {
            var deviceRow = default(ForeignDeviceRow);

            #region Try to find device
            if (foreignDevice.ForeignDeviceId != 0)
            {
                deviceRow = new ForeignDeviceRow.IdxForeigndeviceId(foreignDevice.ForeignDeviceId);
            }
            else if (!foreignDevice.Name.IsNullOrEmpty())
            {
                var search = new ForeignDeviceRow.CustomSearch();
                search.Restriction = search.TableInfo.Name.Equal(foreignDevice.Name).And(search.TableInfo.DeviceId.Equal(foreignDevice.DeviceIdentifier)).And(search.TableInfo.ForeignappId.Equal(GetForeignAppId(applicationName)));
                deviceRow = search.ToForeignDeviceRow();
            }
            else if (!foreignDevice.DeviceIdentifier.IsNullOrEmpty())
            {
                var search = new ForeignDeviceRow.CustomSearch();
                search.Restriction = search.TableInfo.DeviceId.Equal(foreignDevice.DeviceIdentifier).And(search.TableInfo.ForeignappId.Equal(GetForeignAppId(applicationName)));
                deviceRow = search.ToForeignDeviceRow(); 
            } 
            #endregion

            // When no branch found a row, a new one is created, and its IsNew flag ends the call
            // without a delete. Rows that are modified or already deleted are also left alone.
            deviceRow = deviceRow ?? ForeignDeviceRow.CreateNew();
            if (deviceRow.IsNew || deviceRow.IsDirty || deviceRow.IsDeleted)
                return;

            deviceRow.Delete();
        }
        #endregion
    }
}
