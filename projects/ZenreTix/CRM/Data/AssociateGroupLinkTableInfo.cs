/*
 * Describes the AssociateGroupLink table to the SQL query layer as one typed field object per
 * column, plus join conditions that connect the link's associate and group columns to the
 * Associate and UserGroup tables. The constructor builds the eight field objects, each bound to
 * this instance, and registers them with the TableInfo base. Definition looks up the table's
 * dictionary entry in the current QuadaDor context on first use and caches it, and
 * DictionaryTableNumber reads its number through it. The join properties build a fresh join object
 * on each read from the table info that TablesInfo hands out.
 */
namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data;

    [ZenreTix.Data.SQL.DatabaseTable("AssociateGroupLink")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AssociateGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Each column is held as a readonly field object created in the constructor, and the name
        /// in each DatabaseField attribute matches the column name string passed to that object's
        /// constructor.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("associategrouplink_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _associategrouplinkId;
        [ZenreTix.Data.SQL.DatabaseField("associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _associateId;
        [ZenreTix.Data.SQL.DatabaseField("group_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _groupId;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// The update counter is unsigned 16-bit (UShort), so it spans 0 to 65535.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Cache for Definition, which stays null until the first read of Definition.
        /// </summary>
        private SoTable _definition;

        public const string DictionaryTableName = "AssociateGroupLink";


        public int DictionaryTableNumber
        {
            // Goes through Definition, so reading the number first also triggers the dictionary
            // lookup.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The Obsolete attribute has its error flag set to true, so any code that names this
        /// property fails to compile.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition
        {
            get
            {
                // The lookup runs only while the cache is null; once it is set, later reads skip
                // both the lock and the lookup.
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
        /// It is declared after Definition, but it is initialized with the instance before any
        /// constructor code runs, so it is never null when Definition locks on it.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Internal, so only code in this assembly creates instances; the name handed to the base
        /// is the same text as DictionaryTableName.
        /// </summary>
        internal AssociateGroupLinkTableInfo() : base("AssociateGroupLink")
        {
            _associategrouplinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "associategrouplink_id");
            _associateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "associate_id");
            _groupId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "group_id");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UShort, "updatedCount");

            // The array holds all eight column objects, so a new column needs both a field and an
            // entry in this list to reach the base.
            RegisterFields(new FieldInfo[] { _associategrouplinkId, _associateId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
        }
        public ZenreTix.Data.SQL.Int32FieldInfo AssociategrouplinkId
        {
            get
            {
                return _associategrouplinkId;
            }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo AssociateId
        {
            get
            {
                return _associateId;
            }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo GroupId
        {
            get
            {
                return _groupId;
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
        #region Inner joins
        /// <summary>
        /// Joins the link's associate_id to Associate's AssociateId, and as in any inner join, link
        /// rows with no matching associate drop out. The Registered and Updated variants below join
        /// the same Associate table through the audit columns instead.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(table.AssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo table = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
                // group_id is matched against UserGroup's UserGroupId, so the target key has a
                // different name from the column on this side.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(table.UserGroupId));
            }
        }

        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
        #endregion
    }
}
