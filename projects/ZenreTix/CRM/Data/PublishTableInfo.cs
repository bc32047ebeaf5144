using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Tables;

namespace ZenreTix.CRM.Data
{
    /// <summary> Table information for table Publish. </summary>
    [DatabaseTable("Publish")]
    [ExcludeFromCodeCoverage]
    public class PublishTableInfo : TableInfo
    {

        /// <summary> Table name built into this source code. </summary>
        public const string DictionaryTableName = "Publish";

        /// <summary> Table number for this table, taken from the table definition. </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Return table definition from the <i>current</i> database.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Marked obsolete with error set to true, so any use fails to compile; the name is
            // kept only so it still resolves.
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        private ZenreTix.Data.Dictionary.SoTable _definition;
        /// <summary>
        /// Return table definition from the <i>current</i> database. In multi-database applications
        /// use a TableInfo instance per database.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The null test is outside the lock, so first reads on several threads may each do
                // the lookup; all store the same entry.
                if (_definition == null)
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                // Cached for the life of this instance, so later database switches are not seen;
                // keep one instance per database.
                return _definition;
            }
        }

        /// <summary>
        /// One lock per instance, guarding only this cached definition.
        /// </summary>
        private object _defLock = new object();

        [DatabaseField("Publish_id")]
        private readonly Int32FieldInfo _publishId;
        [DatabaseField("tableNumber")]
        private readonly UInt16FieldInfo _tableNumber;
        [DatabaseField("recordId")]
        private readonly Int32FieldInfo _recordId;
        [DatabaseField("publishType")]
        private readonly PublishTypeFieldInfo _publishType;
        [DatabaseField("publishFrom")]
        private readonly DateTimeFieldInfo _publishFrom;
        [DatabaseField("publishTo")]
        private readonly DateTimeFieldInfo _publishTo;
        [DatabaseField("eventDate")]
        private readonly DateTimeFieldInfo _eventDate;
        [DatabaseField("encryptedCheck")]
        private readonly StringFieldInfo _encryptedCheck;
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
        /// Internal so that instances are obtained through TablesInfo.
        /// </summary>
        internal PublishTableInfo()
            : base(DictionaryTableName)
        {
            _publishId = new Int32FieldInfo(this, FieldDataType.i4, "Publish_id");
            // Declared unsigned 16-bit, matching the UInt16 field info, unlike updatedCount which
            // is declared i2.
            _tableNumber = new UInt16FieldInfo(this, FieldDataType.ui2, "tableNumber");
            _recordId = new Int32FieldInfo(this, FieldDataType.i4, "recordId");
            // Stored as a 16-bit integer and read through its own field info type rather than a
            // plain integer field.
            _publishType = new PublishTypeFieldInfo(this, FieldDataType.i2, "publishType");
            // The window bounds and event date use the date type, unlike the registered and
            // updated columns which use crdate.
            _publishFrom = new DateTimeFieldInfo(this, FieldDataType.date, "publishFrom");
            _publishTo = new DateTimeFieldInfo(this, FieldDataType.date, "publishTo");
            _eventDate = new DateTimeFieldInfo(this, FieldDataType.date, "eventDate");
            _encryptedCheck = new StringFieldInfo(this, FieldDataType.vc, "encryptedCheck");
            _registered = new DateTimeFieldInfo(this, FieldDataType.crdate, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.i4, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.crdate, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.i4, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.i2, "updatedCount");
            // Every field built above must be listed here to be part of the registered field set;
            // the order matches declaration.
            RegisterFields(_publishId, _tableNumber, _recordId, _publishType, _publishFrom, _publishTo, _eventDate, _encryptedCheck, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        /// <summary> Field info for database field Publish_id. </summary>
        public Int32FieldInfo PublishId { get { return _publishId; } }
        /// <summary> Field info for database field tableNumber. </summary>
        public UInt16FieldInfo TableNumber { get { return _tableNumber; } }
        /// <summary> Field info for database field recordId. </summary>
        public Int32FieldInfo RecordId { get { return _recordId; } }
        /// <summary> Field info for database field publishType. </summary>
        public PublishTypeFieldInfo PublishType { get { return _publishType; } }
        /// <summary> Field info for database field publishFrom. </summary>
        public DateTimeFieldInfo PublishFrom { get { return _publishFrom; } }
        /// <summary> Field info for database field publishTo. </summary>
        public DateTimeFieldInfo PublishTo { get { return _publishTo; } }
        /// <summary> Field info for database field eventDate. </summary>
        public DateTimeFieldInfo EventDate { get { return _eventDate; } }
        /// <summary> Field info for database field encryptedCheck. </summary>
        public StringFieldInfo EncryptedCheck { get { return _encryptedCheck; } }
        /// <summary> Field info for database field registered. </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        /// <summary> Field info for database field registered_associate_id. </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        /// <summary> Field info for database field updated. </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        /// <summary> Field info for database field updated_associate_id. </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        /// <summary> Field info for database field updatedCount. </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary> Inner equal join for foreign key pair RegisteredAssociateId, AssociateId </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(info.AssociateId));
            }
        }

        /// <summary> Inner equal join for foreign key pair UpdatedAssociateId, AssociateId </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo info = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
            }
        }

        /// <summary> Simple restriction on field tableNumber. </summary>
        public Restriction IdxTableNumber(short tableNumber)
        {
            // The argument is a signed short while the column is unsigned 16-bit, so table numbers
            // above 32767 cannot be passed without a cast that turns them negative.
            return TableNumber.Equal(S.Parameter(tableNumber, true));
        }

        /// <summary> Simple restriction on fields tableNumber and recordId. </summary>
        public Restriction IdxTableNumberRecordId(short tableNumber, int recordId)
        {
            // Pairs tableNumber with recordId to pick the publishing rows of one record in one
            // table; a record id alone is not unique across tables.
            return TableNumber.Equal(S.Parameter(tableNumber, true)).And(RecordId.Equal(S.Parameter(recordId)));
        }

    }
}
