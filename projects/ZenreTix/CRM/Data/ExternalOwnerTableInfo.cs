using System;
using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Data
{
    #region ExternalOwnerTableInfo
    /// <summary>
    /// Represents the schema for the external owner table.
    /// </summary>
    [DatabaseTable("external_owner")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ExternalOwnerTableInfo : TableInfo
    {
        /// <summary>
        /// Each attribute name must match the column string passed to the matching constructor call
        /// below.
        /// </summary>
        [DatabaseField("external_owner_id")]
        private readonly Int32FieldInfo _externalOwnerId;
        [DatabaseField("owner")]
        private readonly ExternalOwnerFieldInfo _owner;
        [DatabaseField("sourceKey")]
        private readonly StringFieldInfo _sourceKey;
        [DatabaseField("targetTable")]
        private readonly UInt16FieldInfo _targetTable;
        [DatabaseField("targetRecord")]
        private readonly Int32FieldInfo _targetRecord;
        [DatabaseField("checksum")]
        private readonly StringFieldInfo _checksum;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Lower-case snake name; it must equal the dictionary entry exactly, since it feeds both
        /// the base constructor and the lookup.
        /// </summary>
        public const string DictionaryTableName = "external_owner";
        private SoTable _definition;
        
        /// <summary>
        ///  The QuadaDor table number of the table in the dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reading this triggers the lazy Definition lookup against the current database.
            get => Definition.TableNumber;
        }

        /// <summary>
        /// Any use of this member is a compile error because the error flag is true.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
        
        /// <summary>
        /// The Dictionary table definition for this table.
        /// </summary>
        public override SoTable Definition {
            get
            {
                // The result is cached once non-null and never refreshed afterwards; a null lookup
                // is retried on the next read.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// Initialized before the constructor body, so it exists before the first Definition read.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Creates the table info instance.
        /// </summary>
        internal ExternalOwnerTableInfo() : base(DictionaryTableName)
        {
            _externalOwnerId = new Int32FieldInfo(this, FieldDataType.Long, "external_owner_id");
            // owner uses its own ExternalOwnerFieldInfo type rather than UInt16FieldInfo, though
            // the column is still declared Enum.
            _owner = new ExternalOwnerFieldInfo(this, FieldDataType.Enum, "owner");
            _sourceKey = new StringFieldInfo(this, FieldDataType.VarChar, "sourceKey");
            // targetTable holds a dictionary table number and targetRecord a row id in that table;
            // the pair identifies the imported record.
            _targetTable = new UInt16FieldInfo(this, FieldDataType.Table, "targetTable");
            _targetRecord = new Int32FieldInfo(this, FieldDataType.Long, "targetRecord");
            // checksum is stored as VarChar text, so comparisons on it are string comparisons.
            _checksum = new StringFieldInfo(this, FieldDataType.VarChar, "checksum");
            _registered = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Enum, "updatedCount");
            
            // Every field built above must be listed here, in declaration order.
            RegisterFields(new FieldInfo[] { _externalOwnerId, _owner, _sourceKey, _targetTable, _targetRecord, _checksum, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }
        
        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's ExternalOwnerId property.
        /// </summary>
        public Int32FieldInfo ExternalOwnerId => _externalOwnerId;

        /// <summary>
        /// Gets the <see cref="ExternalOwnerFieldInfo"/> Schema for the .NET object's Owner property.
        /// </summary>
        public ExternalOwnerFieldInfo Owner => _owner;

        /// <summary>
        /// Gets the <see cref="StringFieldInfo"/> Schema for the .NET object's SourceKey property.
        /// </summary>
        public StringFieldInfo SourceKey => _sourceKey;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's TargetTable property.
        /// </summary>
        public UInt16FieldInfo TargetTable => _targetTable;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's TargetRecord property.
        /// </summary>
        public Int32FieldInfo TargetRecord => _targetRecord;

        /// <summary>
        /// Gets the <see cref="StringFieldInfo"/> Schema for the .NET object's Checksum property.
        /// </summary>
        public StringFieldInfo Checksum => _checksum;

        /// <summary>
        /// Gets the <see cref="DateTimeFieldInfo"/> Schema for the .NET object's Registered property.
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's RegisteredAssociateId property.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        /// <summary>
        /// Gets the <see cref="DateTimeFieldInfo"/> Schema for the .NET object's Updated property.
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's UpdatedAssociateId property.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's UpdatedCount property.
        /// </summary>
        public UInt16FieldInfo UpdatedCount => _updatedCount;

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Associate table and External owner table.
        /// ON external_owner.registered_associate_id = associate.associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate =>
            new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Associate table and External owner table.
        /// ON external_owner.updated_associate_id = associate.associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate =>
            new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));
    }
    #endregion

}
