/*
 * Describes the foreignkey table for the query layer, whose rows tie a foreigndevice_id to a
 * table_id and record_id, with seqno and a subkey/subvalue string pair. The constructor creates
 * one descriptor per column and registers all twelve with the base class. Definition fetches the
 * dictionary entry by name on first read and caches it. The join properties build equality
 * conditions against the foreign device and associate table descriptions obtained from TablesInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// This is where all of the direct database tables are and
    /// matches the ForeignKey database table
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("foreignkey")]
    [ExcludeFromCodeCoverage]
    public class ForeignKeyTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Each attribute's column name reappears as the string argument in the matching
        /// constructor call.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("foreignkey_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _foreignkeyId;
        [ZenreTix.Data.SQL.DatabaseField("foreigndevice_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _foreigndeviceId;
        /// <summary>
        /// The descriptor type is UInt16FieldInfo, the same type as updatedCount, but the
        /// constructor passes FieldDataType.UShortInt here and SmallInt for updatedCount.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("table_id")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _tableId;
        [ZenreTix.Data.SQL.DatabaseField("record_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _recordId;
        [ZenreTix.Data.SQL.DatabaseField("seqno")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _seqno;
        [ZenreTix.Data.SQL.DatabaseField("subkey")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _subkey;
        [ZenreTix.Data.SQL.DatabaseField("subvalue")]
        private readonly ZenreTix.Data.SQL.StringFieldInfo _subvalue;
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
        /// Filled from the dictionary on the first read of Definition. A null lookup result leaves
        /// it null, so the lookup repeats on the next read.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        public const String DictionaryTableName = "foreignkey";
        /// <summary>
        /// Reads through Definition, so the first call performs the dictionary lookup.
        /// </summary>
        public Int32 DictionaryTableNumber
        {
            get
            {
                return this.Definition.TableNumber;
            }
        }

        /// <summary>
        /// The Obsolete error flag is set, so any use is a compile error. The body queries the
        /// dictionary on each call instead of using the per-instance cache.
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
                // The check happens before locking, so reads after the first successful lookup
                // take no lock.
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
        /// As a field initializer, this is set before the base constructor runs.
        /// </summary>
        private Object _defLock = new Object();

        /// <summary>
        /// The constructor is internal to the assembly and passes the dictionary table name to the
        /// base.
        /// </summary>
        internal ForeignKeyTableInfo ()
            : base(DictionaryTableName)
        {
            _foreignkeyId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "foreignkey_id");
            _foreigndeviceId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "foreigndevice_id");
            _tableId = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UShortInt, "table_id");
            _recordId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "record_id");
            _seqno = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "seqno");
            _subkey = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "subkey");
            _subvalue = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "subvalue");
            // Registered and updated are created as UtcDateTime, the same as in the foreign device
            // table.
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.UtcDateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.UtcDateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");

            // Registers all twelve descriptors in declaration order. A column created above but
            // omitted here would not reach the base.
            RegisterFields(
                _foreignkeyId,
                _foreigndeviceId,
                _tableId,
                _recordId,
                _seqno,
                _subkey,
                _subvalue,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
            );
        }

        /// <summary>
        /// Each getter returns the single descriptor built in the constructor and never creates a
        /// new one.
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo ForeignkeyId
        {
            get
            {
                return _foreignkeyId;
            }
        }
        public ZenreTix.Data.SQL.Int32FieldInfo ForeigndeviceId
        {
            get
            {
                return _foreigndeviceId;
            }
        }
        public ZenreTix.Data.SQL.UInt16FieldInfo TableId
        {
            get
            {
                return _tableId;
            }
        }
        public ZenreTix.Data.SQL.Int32FieldInfo RecordId
        {
            get
            {
                return _recordId;
            }
        }
        public ZenreTix.Data.SQL.Int32FieldInfo Seqno
        {
            get
            {
                return _seqno;
            }
        }
        public ZenreTix.Data.SQL.StringFieldInfo Subkey
        {
            get
            {
                return _subkey;
            }
        }
        public ZenreTix.Data.SQL.StringFieldInfo Subvalue
        {
            get
            {
                return _subvalue;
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
        /// Inner join on ForeigndeviceId, which keeps only rows whose device exists. The device
        /// side's left outer join uses the same column pair in the other direction.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ForeignDeviceTableInfo> ForeigndeviceId_InnerJoin_ForeignDevice
        {
            get
            {
                ForeignDeviceTableInfo foreignDeviceTableInfo = ZenreTix.Data.TablesInfo.GetForeignDeviceTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ForeignDeviceTableInfo>(this.ForeigndeviceId.Equal(foreignDeviceTableInfo.ForeigndeviceId));
            }
        }
        /// <summary>
        /// Both associate joins compare against AssociateId. This table has no owner_id column, so
        /// unlike the device table it has no owner join.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associateTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }
        /// <summary>
        /// Like each join property, this builds a new join object per access and reads the
        /// associate description from TablesInfo every time.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo associateTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associateTableInfo.AssociateId));
            }
        }
    }
}
