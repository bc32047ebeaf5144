/*
 * Serves foreign applications and their devices and keys to callers. An application record is read
 * into a ForeignAppEntity carrier through the nested data container. Save writes it back by
 * copying the carrier's fields into a row and storing it. Reads and writes go field by field
 * through HandleFieldRights, so a caller sees and changes only what the row's Sentries allow.
 * Device operations pass to ForeignDeviceImplementation and ForeignDeviceListImplementation, and
 * key operations to ForeignKeyImplementation, with the application named by a string rather than
 * an id. Populating a carrier also loads that application's device list, so every read of an
 * application queries its devices as well.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using System.Linq;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    #region Entity implementation

    /// <summary>
    /// The public device and key methods keep no state of their own; they only shape arguments for
    /// the static helper classes.
    /// </summary>
    public class ForeignAppEntityImplementation : EntityImplementation<ForeignAppEntity>
    {
        #region Get

        #region Custom get methods

        /// <summary>
        /// Looks up one application by exact name. The cast turns the search into a row, whose
        /// fields are copied over a fully defaulted carrier. Null is the result for an unknown
        /// name, so callers must handle it.
        /// </summary>
        public ForeignAppEntity GetAppByName(string applicationName)
        {
            var search = new ForeignAppRow.CustomSearch();
            // The name is compared through a parameter rather than as inline text.
            search.Restriction = search.TableInfo.Name.Equal(applicationName.Parameter());

            var foreignApp = CreateDefault();

            // populate the unit from the data container
            PopulateCarrierFromDataContainer(foreignApp,
                ForeignAppEntityDataContainer.GetFromRow((ForeignAppRow)search));

            // ForeignAppId can only be greater than 0 if the hit has a match
            if (foreignApp.ForeignAppId == 0)
                return null;

            return foreignApp;
        }

        #endregion
        #region Handle devices

        /// <summary>
        /// Supplies the Devices value and its field metadata. There is no device column, so the
        /// property reuses the Name column's settings with length 0 and type ForeignDevice[]. The
        /// list is fetched by the row's Name, not by its id.
        /// </summary>
        private ForeignDevice[] GetDevicesFromDataContainer(ForeignAppEntityDataContainer dataContainer, ForeignAppEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.MainRow.ForeignAppTableInfo.Name);
            fieldProperty.FieldLength = 0;
            fieldProperty.FieldType = typeof(ForeignDevice[]);

            return ForeignDeviceListImplementation.GetApplicationDevices(dataContainer.MainRow.Name);
        }

        private void SetDevicesOnDataContainer(ForeignAppEntityDataContainer dataContainer, ForeignAppEntity carrier)
        {
        }

        internal ForeignDevice[] GetApplicationDevices(string applicationName)
        {
            return ForeignDeviceListImplementation.GetApplicationDevices(applicationName);
        }

        #endregion

        #region Device by name

        /// <summary>
        /// Null when no stored device with this name exists under the named application.
        /// </summary>
        internal ForeignDevice GetDeviceByName(string applicationName, string deviceName)
        {
            return ForeignDeviceImplementation.GetDeviceByName(applicationName, deviceName);
        }

        #endregion
        #region Device by identifier

        /// <summary>
        /// Null unless name, identifier and application all match a stored device.
        /// </summary>
        internal ForeignDevice GetDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignDeviceImplementation.GetDeviceByIdentifier(applicationName, deviceName, deviceIdentifier);
        }

        #endregion

        #endregion
        #region Add

        /// <summary>
        /// The new device has ForeignDeviceId 0 and ForeignAppId 0, so SaveForeignDevice inserts a
        /// row and resolves the application id from applicationName. The result is null if the
        /// saved row does not read back as stored and unchanged.
        /// </summary>
        public ForeignDevice AddDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            return ForeignDeviceImplementation.SaveForeignDevice(new ForeignDevice() { Name = deviceName, DeviceIdentifier = deviceIdentifier }, applicationName);
        }

        #endregion

        #region Save

        #region Save device

        /// <summary>
        /// Creates or updates. A null device becomes a new one with id 0 and so inserts a row,
        /// while a device with a nonzero ForeignDeviceId updates that row. Name and identifier
        /// always overwrite what the passed device held, changing the argument in place.
        /// </summary>
        public ForeignDevice SaveDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier, ForeignDevice foreignDevice)
        {
            #region Input validation
            foreignDevice = foreignDevice ?? new ForeignDevice();
            #endregion

            foreignDevice.Name = deviceName;
            foreignDevice.DeviceIdentifier = deviceIdentifier;

            return ForeignDeviceImplementation.SaveForeignDevice(foreignDevice, applicationName);
        }

        #endregion

        #endregion

        #region Delete

        #region Delete device

        /// <summary>
        /// Only name and identifier are set, so the row is located by name, identifier and
        /// application when the name is non-empty, or by identifier and application otherwise. With
        /// both empty, nothing is deleted.
        /// </summary>
        public void DeleteDeviceByIdentifier(string applicationName, string deviceName, string deviceIdentifier)
        {
            ForeignDeviceImplementation.DeleteForeignDevice(new ForeignDevice() { DeviceIdentifier = deviceIdentifier, Name = deviceName }, applicationName);
        }

        #endregion

        #endregion
        #region Foreign keys

        #region Get key

        public ForeignKey GetKey(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            return ForeignKeyImplementation.GetKey(applicationName, deviceName, keyName, tableName, recordId);
        }

        public string GetKeyValue(string applicationName, string deviceName, string keyName, string tableName, int recordId)
        {
            return ForeignKeyImplementation.GetKeyValue(applicationName, deviceName, keyName, tableName, recordId);
        }


        #endregion

        #region Key(s) by device identifier

        public ForeignKey GetKeyOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {           
            return ForeignKeyImplementation.GetKeyOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }

        public string GetKeyValueOnDeviceIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            return ForeignKeyImplementation.GetKeyValueOnDeviceIdentifier(applicationName, deviceName, deviceIdentifier, keyName, tableName, recordId);
        }  

        #endregion

        #region Add

        /// <summary>
        /// A null key is accepted here and replaced by an empty one, whereas SaveForeignKey throws
        /// for null.
        /// </summary>
        public ForeignKey AddForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            #region Input validation
            foreignKey = foreignKey ?? new ForeignKey();
            #endregion

            return ForeignKeyImplementation.SaveForeignKey(foreignKey, applicationName, deviceName, deviceIdentifier);
        }

        #endregion

        #region Save foreign key

        public ForeignKey SaveForeignKey(ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier)
        {
            #region Input validation

            if (foreignKey == null)
                throw new System.ArgumentNullException("foreignKey");

            #endregion

            return ForeignKeyImplementation.SaveForeignKey(foreignKey, applicationName, deviceName, deviceIdentifier);
        }

        #endregion

        #region Delete

        public void DeleteForeignKeyOnName(string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId)
        {
            // The key to delete is described by table, record and key name, and table and record
            // are also passed to DeleteForeignKey as separate arguments.
            ForeignKeyImplementation.DeleteForeignKey(new ForeignKey() { TableName = tableName, RecordId = recordId, Key = keyName }, applicationName, deviceName, deviceIdentifier, tableName, recordId);
        }


        #endregion

        #region Get key by foreign key(s)

        public ForeignKey GetKeyByValue(string applicationName, string deviceName, string keyName, string keyValue, string tableName)
        {
            return ForeignKeyImplementation.GetKeyByValue(applicationName, deviceName, keyName, keyValue, tableName);
        }

        public ForeignKey GetKeyByValueAndIdentifier(string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName)
        {
            return ForeignKeyImplementation.GetKeyByValueAndIdentifier(applicationName, deviceName, deviceIdentifier, keyName, keyValue, tableName);
        }

        #endregion

        #region Get all foreign keys for eau entity type and eau entity id

        internal StringDictionary GetAllForeignKeysOnEntity(string entityType, int entityId)
        {
            return ForeignKeyImplementation.GetAllKeysOnEntity(entityType, entityId);
        } 

        #endregion

        #region Data container

        /// <summary>
        /// Wraps one ForeignAppRow as MainRow for the entity's populate methods; Save and Delete
        /// act on that row alone.
        /// </summary>
        public class ForeignAppEntityDataContainer :
            DataContainer<ForeignAppRow>
        {
            /// <summary>
            /// Taken from the current associate cache when the container is built, and used to turn
            /// creator and updater ids into associates.
            /// </summary>
            private readonly ZenreTix.CRM.Cache.AssociateCache _associateCache = ZenreTix.CRM.Cache.AssociateCache.GetCurrent();

            #region Constructor(s)

            /// <summary>
            /// Private, so containers come only from the static factories below.
            /// </summary>
            private ForeignAppEntityDataContainer(ForeignAppRow foreignApp)
                : base(foreignApp)
            {
            }

            #endregion
            #region Get data container methods

            public static ForeignAppEntityDataContainer
                GetNewDataContainer(bool setDefaults)
            {
                // True gives Full defaults; false passes the zero value of DefaulterStrategy.
                return GetNewDataContainer(
                    setDefaults ? DefaulterStrategy.Full : default(DefaulterStrategy));
            }

            public static ForeignAppEntityDataContainer
                GetNewDataContainer(DefaulterStrategy strategy)
            {
                // The new row is defaulted but not saved.
                var row = ForeignAppRow.CreateNew();
                row.SetDefaults(strategy);

                return new ForeignAppEntityDataContainer(row);
            }

            public static ForeignAppEntityDataContainer
                GetDataContainerFromId(int foreignAppId)
            {
                // Loads through the id index; GetFromId treats a resulting row that reports IsNew
                // as not found.
                return new ForeignAppEntityDataContainer(
                    new ForeignAppRow.IdxForeignappId(foreignAppId).ToForeignAppRow());
            }

            public static ForeignAppEntityDataContainer 
                GetFromRow(ForeignAppRow foreignApp)
            {
                return new ForeignAppEntityDataContainer(foreignApp);
            }
            #endregion

            #region Save and delete methods

            public override void Save()
            {
                MainRow.Save();
            }

            public override void Delete()
            {
                MainRow.Delete();
            }

            #endregion

            #region Getters and setters for properties

            #region Created by

            /// <summary>
            /// Resolves the creating associate from the cache by RegisteredAssociateId and returns
            /// that column's metadata for the carrier's CreatedBy property.
            /// </summary>
            public AssociateRow GetCreatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ForeignAppTableInfo.RegisteredAssociateId);

                return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(_associateCache.GetAssociate(MainRow.RegisteredAssociateId));
            }

            public void SetCreatedById(int createdById)
            {
            }
            #endregion

            #region Updated by

            /// <summary>
            /// Same as GetCreatedBy, using UpdatedAssociateId.
            /// </summary>
            public AssociateRow GetUpdatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.ForeignAppTableInfo.UpdatedAssociateId);

                return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(_associateCache.GetAssociate(MainRow.UpdatedAssociateId));
            }

            public void SetUpdatedById(int updatedById)
            {
            }
            #endregion

            #endregion
        }

        #endregion

        #region Default

        /// <summary>
        /// Builds an unsaved carrier from a fully defaulted new row; GetAppByName starts from this
        /// before copying a found row over it.
        /// </summary>
        public override ForeignAppEntity CreateDefault()
        {
            var foreignAppDataContainer = ForeignAppEntityDataContainer.GetNewDataContainer(DefaulterStrategy.Full);

            var foreignApp = new ForeignAppEntity();
            PopulateCarrierFromDataContainer(foreignApp, foreignAppDataContainer);

            return foreignApp;
        }

        #endregion

        #region Save

        /// <summary>
        /// Chooses insert or update by ForeignAppId. Id 0 creates a new row defaulted for the
        /// current associate. Any other id reloads the stored row, so fields the caller may not
        /// write keep their stored values.
        /// </summary>
        public override ForeignAppEntity Save(ForeignAppEntity foreignAppEntity)
        {
            ForeignAppEntityDataContainer foreignAppEntityData;

            if (foreignAppEntity.ForeignAppId == 0)
            {
                foreignAppEntityData = ForeignAppEntityDataContainer.GetNewDataContainer(DefaulterStrategy.CurrentAssociate);
            }
            else
            {
                foreignAppEntityData = ForeignAppEntityDataContainer.GetDataContainerFromId(foreignAppEntity.ForeignAppId);
            }

            PopulateDataContainerFromCarrier(foreignAppEntityData, foreignAppEntity);

            // Local defaults run only for new rows, and only after the carrier's values are in
            // place.
            if (foreignAppEntity.ForeignAppId == 0)
                foreignAppEntityData.SetDefaults(DefaulterStrategy.Local);

            // save all information to database
            foreignAppEntityData.Save();


            // The save has already happened; without select right the caller gets null instead of
            // the record.
            if (!foreignAppEntityData.MainRow.Sentries.TableRight(foreignAppEntityData.MainRow.TableInfo).CanDo(ETableRight.Select))
            {
                return null;
            }

            // A fresh carrier is read from the saved container, so the result reflects the row as
            // saved rather than echoing the input.
            foreignAppEntity = new ForeignAppEntity();
            PopulateCarrierFromDataContainer(foreignAppEntity, foreignAppEntityData);

            return foreignAppEntity;
        }

        #endregion

        #region Delete

        /// <summary>
        /// Loads the row by id and deletes it through the container.
        /// </summary>
        public override void Delete(int foreignAppEntityId)
        {
            ForeignAppEntityDataContainer.GetDataContainerFromId(foreignAppEntityId).Delete();
        }

        #endregion

        #region From id

        public ForeignAppEntity GetFromId(int foreignAppEntityId)
        {
            // Id 0 returns null without a query.
            if (foreignAppEntityId == 0)
                return null;

            var dataContainer =
                ForeignAppEntityDataContainer.GetDataContainerFromId(foreignAppEntityId);

            // Null when the row is missing or unsaved, or when the current user lacks select right
            // on the table.
            if (dataContainer == null ||
                dataContainer.MainRow == null ||
                dataContainer.MainRow.IsNew ||
                !dataContainer.MainRow.Sentries.CanTableDo(dataContainer.MainRow.TableInfo, ETableRight.Select))
                return null;

            var foreignApp = new ForeignAppEntity();
            PopulateCarrierFromDataContainer(foreignApp, dataContainer);

            return foreignApp;
        }

        #endregion

        #region Populate

        public void PopulateCarrierFromDataContainer(
            ForeignAppEntity carrier, ForeignAppEntityDataContainer dataContainer)
        {
            PrePopulateCarrierFromDataContainer(carrier, dataContainer);

            // Whole-table rights are recorded on the carrier before the field-level checks.
            carrier.TableRight = dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo);

            // Each field is copied only if HandleFieldRights allows reading it; otherwise the
            // assignment is skipped.
            if (HandleFieldRights("ForeignAppId", carrier, dataContainer.MainRow.Sentries,
                dataContainer.MainRow.ForeignAppTableInfo.ForeignappId, typeof(int), EFieldRight.Read, true))
            {
                carrier.ForeignAppId = dataContainer.MainRow.ForeignappId;
            }

            if (HandleFieldRights("Name", carrier, dataContainer.MainRow.Sentries,
                dataContainer.MainRow.ForeignAppTableInfo.Name, typeof(string), EFieldRight.Read, true))
            {
                carrier.Name = dataContainer.MainRow.Name;
            }

            if (HandleFieldRights("CreatedDate", carrier, dataContainer.MainRow.Sentries,
                dataContainer.MainRow.ForeignAppTableInfo.Registered, typeof(System.DateTime), EFieldRight.Read, true))
            {
                carrier.CreatedDate = dataContainer.MainRow.Registered;
            }

            if (HandleFieldRights("UpdatedDate", carrier, dataContainer.MainRow.Sentries,
                dataContainer.MainRow.ForeignAppTableInfo.Updated, typeof(System.DateTime), EFieldRight.Read, true))
            {
                carrier.UpdatedDate = dataContainer.MainRow.Updated;
            }

            // Creator and updater come from the associate cache without a HandleFieldRights check.
            // Their column metadata is retyped to Associate before it is attached.
            FieldProperty fieldProperty = null;
            carrier.CreatedBy = CarrierUtility.GetAssociate(dataContainer.GetCreatedBy(out fieldProperty));
            fieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("CreatedBy", carrier, fieldProperty);

            fieldProperty = null;
            carrier.UpdatedBy = CarrierUtility.GetAssociate(dataContainer.GetUpdatedBy(out fieldProperty));
            fieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("UpdatedBy", carrier, fieldProperty);

            fieldProperty = null;
            // Devices are loaded for every carrier this method fills.
            carrier.Devices = GetDevicesFromDataContainer(dataContainer, carrier, out fieldProperty);
            AddFieldProperty("Devices", carrier, fieldProperty);

            PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }

        /// <summary>
        /// Copies name and dates into the row where write right is granted. ForeignAppId is never
        /// written; the row's identity comes from the container that Save picked.
        /// </summary>
        public void PopulateDataContainerFromCarrier(
            ForeignAppEntityDataContainer dataContainer, ForeignAppEntity carrier)
        {
            PrePopulateDataContainerFromCarrier(dataContainer, carrier);

            if (HandleFieldRights("ForeignApp", carrier, dataContainer.MainRow.Sentries,
                dataContainer.MainRow.ForeignAppTableInfo.Name, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Name = carrier.Name;
            }

            if (HandleFieldRights("ForeignApp", carrier, dataContainer.MainRow.Sentries,
                dataContainer.MainRow.ForeignAppTableInfo.Registered, typeof(System.DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Registered = carrier.CreatedDate;
            }

            if (HandleFieldRights("ForeignApp", carrier, dataContainer.MainRow.Sentries,
                dataContainer.MainRow.ForeignAppTableInfo.Updated, typeof(System.DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Updated = carrier.UpdatedDate;
            }

            // Creator and updater are passed on only when the carrier holds them.
            if (carrier.CreatedBy != null)
            {
                dataContainer.SetCreatedById(carrier.CreatedBy.AssociateId);
            }

            if (carrier.UpdatedBy != null)
            {
                dataContainer.SetUpdatedById(carrier.UpdatedBy.AssociateId);
            }

            SetDevicesOnDataContainer(dataContainer, carrier);

            PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        #endregion
    }

    #endregion

    #endregion
}
