using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Provides strongly-typed static access to metadata about the database
    /// table SourceGroupLink.
    /// For more documentation on the SourceGroupLink table, please refer to the online ZenreTix database dictionary.
    /// </summary>
    [DatabaseTable("SourceGroupLink")]
    [ExcludeFromCodeCoverage]
    public class SourceGroupLinkTableInfo : TableInfo
    {
        [DatabaseField("sourcegrouplink_id")]
        private readonly Int32FieldInfo _sourcegrouplinkId;

        [DatabaseField("source_id")]
        private readonly Int32FieldInfo _sourceId;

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

        private SoTable _definition;

        /// <summary>
        /// The current runtime's Dictionary.SQL's name for the table.
        /// </summary>
        public const string DictionaryTableName = "SourceGroupLink";

        //... Non-field properties

        /// <summary>
        /// The current runtime's Dictionary.SQL's number for the table.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Obtains metadata from the current runtime's Dictionary.SQL about
        /// the table.
        /// </summary>
        [ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        /// <summary>
        /// Gets a class describing runtime Dictionary.SQL metadata for this
        /// table: its' tables, fields and indexes.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The check runs without holding the lock, so concurrent first callers may each
                // perform the dictionary lookup.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The result is cached from the database that is current at first access.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Each instance has its own lock object.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Link rows tie one Source to one UserGroup through source_id and group_id.
        /// </summary>
        internal SourceGroupLinkTableInfo() :
            base("SourceGroupLink")
        {
            _sourcegrouplinkId = new Int32FieldInfo(this, FieldDataType.Int32, "sourcegrouplink_id");
            _sourceId = new Int32FieldInfo(this, FieldDataType.Int32, "source_id");
            _groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // The registration list must match the fields created above.
            RegisterFields(new FieldInfo[]
            {
                _sourcegrouplinkId, _sourceId, _groupId, _registered, 
                 _registeredAssociateId, _updated, _updatedAssociateId, 
                 _updatedCount
            });
        }

        //... Field accessors
        /// <summary>
        /// The table's field sourcegrouplink_id.
        /// </summary>
        public Int32FieldInfo SourcegrouplinkId { get { return _sourcegrouplinkId; } }

        /// <summary>
        /// The table's field source_id.
        /// </summary>
        public Int32FieldInfo SourceId { get { return _sourceId; } }

        /// <summary>
        /// The table's field group_id.
        /// </summary>
        public Int32FieldInfo GroupId { get { return _groupId; } }

        /// <summary>
        /// The table's field registered.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// The table's field registered_associate_id.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// The table's field updated.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// The table's field updated_associate_id.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// The table's field updatedCount.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Inner joins the SourceGroupLink table with the Source table.
        /// </summary>
        /// <returns>An inner join specification.</returns>
        public TargetedInnerJoin<SourceTableInfo> SourceId_InnerJoin_Source
        {
            get
            {
                var t = TablesInfo.GetSourceTableInfo();
                // An inner join drops link rows whose source_id no longer matches a Source row.
                return new TargetedInnerJoin<SourceTableInfo>(
                    SourceId.Equal(t.SourceId));
            }
        }


        /// <summary>
        /// Inner joins the SourceGroupLink table with the UserGroup table.
        /// </summary>
        /// <returns>An inner join specification.</returns>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                var t = TablesInfo.GetUserGroupTableInfo();
                // The link's group_id column matches UserGroupId on the other table, so the column
                // names differ between the two sides.
                return new TargetedInnerJoin<UserGroupTableInfo>(
                    GroupId.Equal(t.UserGroupId));
            }
        }


        /// <summary>
        /// Inner joins the SourceGroupLink table with the Associate table.
        /// </summary>
        /// <returns>An inner join specification.</returns>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var t = TablesInfo.GetAssociateTableInfo();
                // An inner join drops rows whose registered associate has no matching Associate
                // row.
                return new TargetedInnerJoin<AssociateTableInfo>(
                    RegisteredAssociateId.Equal(t.AssociateId));
            }
        }


        /// <summary>
        /// Inner joins the SourceGroupLink table with the Associate table.
        /// </summary>
        /// <returns>An inner join specification.</returns>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var t = TablesInfo.GetAssociateTableInfo();
                // This uses the updating associate, not the registering one.
                return new TargetedInnerJoin<AssociateTableInfo>(
                    UpdatedAssociateId.Equal(t.AssociateId));
            }
        }

    }
}
