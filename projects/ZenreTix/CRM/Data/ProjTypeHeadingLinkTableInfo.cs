using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Tables;

namespace ZenreTix.CRM.Data
{
    /// <summary> Table information for table ProjTypeHeadingLink. </summary>
    [DatabaseTable("ProjTypeHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class ProjTypeHeadingLinkTableInfo : TableInfo
    {

        /// <summary> Table name built into this source code. </summary>
        public const string DictionaryTableName = "ProjTypeHeadingLink";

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
                // The null test is outside the lock, so concurrent first reads may each look up
                // the table; they store the same entry, so the result is unchanged.
                if (_definition == null)
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                // Cached for the life of this instance, so a later switch of current database is
                // not picked up; keep one instance per database.
                return _definition;
            }
        }

        /// <summary>
        /// One lock per instance, so it guards only this instance's cached definition.
        /// </summary>
        private object _defLock = new object();

        [DatabaseField("projtypeheadinglink_id")]
        private readonly Int32FieldInfo _projtypeheadinglinkId;
        [DatabaseField("projtype_id")]
        private readonly Int32FieldInfo _projTypeId;
        [DatabaseField("heading_id")]
        private readonly Int32FieldInfo _headingId;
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
        internal ProjTypeHeadingLinkTableInfo()
            : base(DictionaryTableName)
        {
            _projtypeheadinglinkId = new Int32FieldInfo(this, FieldDataType.i4, "projtypeheadinglink_id");
            _projTypeId = new Int32FieldInfo(this, FieldDataType.i4, "projtype_id");
            _headingId = new Int32FieldInfo(this, FieldDataType.i4, "heading_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.crdate, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.i4, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.crdate, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.i4, "updated_associate_id");
            // Read as unsigned 16-bit while declared i2, so keep the two types matched when
            // changing either.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.i2, "updatedCount");
            // Each field built above must be listed here to be part of the registered field set.
            RegisterFields(_projtypeheadinglinkId, _projTypeId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        /// <summary> Field info for database field projtypeheadinglink_id. </summary>
        public Int32FieldInfo ProjtypeheadinglinkId { get { return _projtypeheadinglinkId; } }
        /// <summary> Field info for database field projtype_id. </summary>
        public Int32FieldInfo ProjTypeId { get { return _projTypeId; } }
        /// <summary> Field info for database field heading_id. </summary>
        public Int32FieldInfo HeadingId { get { return _headingId; } }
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

        /// <summary> Inner equal join for foreign key pair ProjTypeId, ProjTypeId </summary>
        public TargetedInnerJoin<ProjTypeTableInfo> ProjTypeId_InnerJoin_ProjType
        {
            get
            {
                // The target table info is fetched on each read, so each access builds a fresh
                // join.
                ProjTypeTableInfo info = TablesInfo.GetProjTypeTableInfo();
                return new TargetedInnerJoin<ProjTypeTableInfo>(ProjTypeId.Equal(info.ProjTypeId));
            }
        }

        /// <summary> Inner equal join for foreign key pair HeadingId, HeadingId </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo info = TablesInfo.GetHeadingTableInfo();
                // Joins heading_id to the heading table's key, linking each row to one heading.
                return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(info.HeadingId));
            }
        }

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
                // Both associate joins hit the same table, so a query using both must keep them
                // apart.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
            }
        }

    }
}
