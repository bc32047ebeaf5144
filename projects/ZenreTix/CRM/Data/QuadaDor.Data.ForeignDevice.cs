/*
 * Describes the foreigndevice table for the query layer with one typed descriptor per column, a
 * dictionary definition fetched on demand, and prebuilt join conditions to related tables. The
 * constructor builds every column descriptor against this instance and passes all twelve to
 * RegisterFields, so the base class holds the table's full column set. Definition looks the table
 * up by name in the current QuadaDor dictionary on first read and caches the result, and
 * DictionaryTableNumber reads through it. The join properties pair this table's columns with key
 * columns of the foreign app, associate and foreign key table descriptions, which they obtain from
 * TablesInfo on each access.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// This is where all of the direct database tables are and
    /// matches the ForeignDevice database table
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("foreigndevice")]
    [ExcludeFromCodeCoverage]
    public class ForeignDeviceTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// The column name given in each attribute is repeated as a string in the constructor, and
        /// the two spellings match for every column here.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("foreigndevice_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _foreigndeviceId;
        [ZenreTix.Data.SQL.DatabaseField("name")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _name;
        [ZenreTix.Data.SQL.DatabaseField("device_id")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _deviceId;
        [ZenreTix.Data.SQL.DatabaseField("foreignapp_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _foreignappId;
        [ZenreTix.Data.SQL.DatabaseField("owner_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _ownerId;
        [ZenreTix.Data.SQL.DatabaseField("lastsynced")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _lastsynced;
        [ZenreTix.Data.SQL.DatabaseField("lastsynced_trans")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _lastsyncedTrans;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Stays null until Definition is first read. If the dictionary lookup yields null, it
        /// stays null and the next read looks the table up again.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        /// <summary>
        /// Used as the dictionary lookup key in Definition and passed to the base constructor, and
        /// equal to the name in the DatabaseTable attribute.
        /// </summary>
        public const String DictionaryTableName = "foreigndevice";
        /// <summary>
        /// Has no cache of its own, so each read goes through Definition, and the first read
        /// triggers the dictionary lookup.
        /// </summary>
        public Int32 DictionaryTableNumber
        {
            get
            {
                return this.Definition.TableNumber;
            }
        }

        /// <summary>
        /// The Obsolete error flag is true, so any reference fails to compile. It also skips the
        /// instance cache and queries the dictionary on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The null test comes before the lock, so once the cache is filled, reads return
                // it without locking.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// This is a field initializer, so it runs before the base constructor and the lock object
        /// exists before Definition can be reached.
        /// </summary>
        private Object _defLock = new Object();

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the description.
        /// </summary>
        internal ForeignDeviceTableInfo ()
            : base(DictionaryTableName)
        {
            _foreigndeviceId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "foreigndevice_id");
            _name = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
            _deviceId = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "device_id");
            _foreignappId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "foreignapp_id");
            _ownerId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "owner_id");
            // Both lastsynced columns use FieldDataType.DateTime, while registered and updated
            // below use UtcDateTime.
            _lastsynced = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "lastsynced");
            _lastsyncedTrans = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "lastsynced_trans");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.UtcDateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.UtcDateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");

            // Passes the descriptors to the base in declaration order. A descriptor created above
            // but left out here is not handed to the base.
            RegisterFields(
                _foreigndeviceId,
                _name,
                _deviceId,
                _foreignappId,
                _ownerId,
                _lastsynced,
                _lastsyncedTrans,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
            );
        }

        /// <summary>
        /// These getters return the same descriptor instance on each call, whereas the join
        /// properties below build a new object per access.
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo ForeigndeviceId
        {
            get
            {
                return _foreigndeviceId;
            }
        }
        public ZenreTix.Data.SQL.StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }
        public ZenreTix.Data.SQL.StringFieldInfo DeviceId
        {
            get
            {
                return _deviceId;
            }
        }
        public ZenreTix.Data.SQL.Int32FieldInfo ForeignappId
        {
            get
            {
                return _foreignappId;
            }
        }
        public ZenreTix.Data.SQL.Int32FieldInfo OwnerId
        {
            get
            {
                return _ownerId;
            }
        }
        public ZenreTix.Data.SQL.DateTimeFieldInfo Lastsynced
        {
            get
            {
                return _lastsynced;
            }
        }
        public ZenreTix.Data.SQL.DateTimeFieldInfo LastsyncedTrans
        {
            get
            {
                return _lastsyncedTrans;
            }
        }
        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }
        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }
        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }

        /// <summary>
        /// Each access builds a new inner join on ForeignappId equal to the foreign app table's
        /// ForeignappId. Under inner join semantics, device rows without a matching app row drop
        /// out.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ForeignAppTableInfo> ForeignappId_InnerJoin_ForeignApp
        {
            get
            {
                ForeignAppTableInfo foreignAppTableInfo = ZenreTix.Data.TablesInfo.GetForeignAppTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ForeignAppTableInfo>(this.ForeignappId.Equal(foreignAppTableInfo.ForeignappId));
            }
        }
        /// <summary>
        /// OwnerId, RegisteredAssociateId and UpdatedAssociateId each join to AssociateId of the
        /// same associate table. They differ only in which column of this table supplies the value.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> OwnerId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associateTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.OwnerId.Equal(associateTableInfo.AssociateId));
            }
        }
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associateTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associateTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }
        /// <summary>
        /// Here the foreignkey table's ForeigndeviceId refers to this table. Because this is a left
        /// outer join, a device with no foreign key rows still appears, with null foreign key
        /// columns.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ForeignKeyTableInfo> LeftOuterJoin_ForeignKey_ForeigndeviceId
        {
            get
            {
                ForeignKeyTableInfo foreignKeyTableInfo = ZenreTix.Data.TablesInfo.GetForeignKeyTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ForeignKeyTableInfo>(this.ForeigndeviceId.Equal(foreignKeyTableInfo.ForeigndeviceId));
            }
        }
    }
}
