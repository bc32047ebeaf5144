using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Tables;

namespace ZenreTix.CRM.Data
{
    /// <summary> Table information for table ProjTypeGroupLink. </summary>
    [DatabaseTable("ProjTypeGroupLink")]
    [ExcludeFromCodeCoverage]
    public class ProjTypeGroupLinkTableInfo : TableInfo
    {

        /// <summary> Table name built into this source code. </summary>
        public const string DictionaryTableName = "ProjTypeGroupLink";

        /// <summary> Table number for this table, taken from the table definition. </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Return table definition from the <i>current</i> database.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // This getter is marked obsolete with error set to true, so any call site fails to
            // compile; it is kept only so the member name still resolves.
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
                // The null check runs outside the lock, so two threads may both look up the table;
                // each stores the same dictionary entry, so the last write wins without harm to
                // callers.
                if (_definition == null)
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                // The first lookup is cached for the life of this instance, so a later change of
                // current database is not seen here; use one instance per database.
                return _definition;
            }
        }

        /// <summary>
        /// Each instance has its own lock object, so locking guards only this instance's cache and
        /// never blocks other tables.
        /// </summary>
        private object _defLock = new object();

        [DatabaseField("projtypegrouplink_id")]
        private readonly Int32FieldInfo _projtypegrouplinkId;
        [DatabaseField("projtype_id")]
        private readonly Int32FieldInfo _projTypeId;
        [DatabaseField("group_id")]
        private readonly Int32FieldInfo _groupId;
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
        /// Internal so that instances come through TablesInfo rather than direct construction by
        /// callers outside the assembly.
        /// </summary>
        internal ProjTypeGroupLinkTableInfo()
            : base(DictionaryTableName)
        {
            _projtypegrouplinkId = new Int32FieldInfo(this, FieldDataType.i4, "projtypegrouplink_id");
            _projTypeId = new Int32FieldInfo(this, FieldDataType.i4, "projtype_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.i4, "group_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.crdate, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.i4, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.crdate, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.i4, "updated_associate_id");
            // The field is read as unsigned 16-bit while the declared column type is i2, so the
            // two must be kept in step if either changes.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.i2, "updatedCount");
            // Every field built above must be passed here, or it will not take part in the table's
            // registered field set.
            RegisterFields(_projtypegrouplinkId, _projTypeId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        /// <summary> Field info for database field projtypegrouplink_id. </summary>
        public Int32FieldInfo ProjtypegrouplinkId { get { return _projtypegrouplinkId; } }
        /// <summary> Field info for database field projtype_id. </summary>
        public Int32FieldInfo ProjTypeId { get { return _projTypeId; } }
        /// <summary> Field info for database field group_id. </summary>
        public Int32FieldInfo GroupId { get { return _groupId; } }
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
                // The joined table info is fetched on each read, so every call builds a new join
                // object.
                ProjTypeTableInfo info = TablesInfo.GetProjTypeTableInfo();
                return new TargetedInnerJoin<ProjTypeTableInfo>(ProjTypeId.Equal(info.ProjTypeId));
            }
        }

        /// <summary> Inner equal join for foreign key pair GroupId, UserGroupId </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo info = TablesInfo.GetUserGroupTableInfo();
                // The link column is group_id but the target key is UserGroupId, so this join goes
                // to the user group table, not a table named Group.
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(info.UserGroupId));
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
                // Both associate joins target the same table, so a query using both needs them
                // told apart by the query layer.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(info.AssociateId));
            }
        }

    }
}
