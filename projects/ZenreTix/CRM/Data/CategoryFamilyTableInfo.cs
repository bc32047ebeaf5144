using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// TableClass used for executing queries against the database CategoryFamily table.
    /// <br/>
    /// <b>Definition:</b> To enhance the search Table in Categoryarea
    /// <br/>
    /// <br/>
    /// <para>Use TablesInfo.GetCategoryFamilyTableInfo to get strongly typed reference to this instance.</para>
    /// <para>Example:<c> TablesInfo.GetCategoryFamilyTableInfo().CategoryFamilyId</c> for getting categoryfamily_id field descriptor.
    /// </para>
    /// </summary>
    [DatabaseTable("CategoryFamily")]
    [ExcludeFromCodeCoverage]
    public class CategoryFamilyTableInfo : TableInfo
    {
        /// <summary>
        /// Each private field carries the database column name twice, once in the attribute and
        /// once in the constructor call. The two must match, or the attribute and the registered
        /// field will describe different columns.
        /// </summary>
        [DatabaseField("categoryfamily_id")]
        private readonly Int32FieldInfo _categoryFamilyId;
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;
        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;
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
        #region Dictionary definition
        /// <summary>
        /// Stays null until Definition is first read, so building this object never touches the
        /// current database dictionary.
        /// </summary>
        private SoTable _definition;
        public const string DictionaryTableName = "CategoryFamily";

        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The error flag makes any use of this property fail to compile. It stays only so the name
        /// is reserved, and it is static, so it resolves against whatever database is current at
        /// each call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// This is a per-instance lock, so two different instances may each resolve their own
        /// definition at the same time.
        /// </summary>
        private object _defLock = new object();
        #endregion

        /// <summary>
        /// Resolves the table definition on first read and caches it. The null check happens
        /// outside the lock, so threads that race may each assign it. They all assign the value
        /// from the same dictionary lookup, so whichever write lands last wins.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // After the first resolved value, later reads skip the lookup and keep that value
                // even if the current database changes afterwards.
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
        /// This is internal, so instances come from the TablesInfo getters rather than from callers
        /// outside the assembly.
        /// </summary>
        internal CategoryFamilyTableInfo() : base(DictionaryTableName)
        {

            _categoryFamilyId = new Int32FieldInfo(this, FieldDataType.User32, "categoryfamily_id");
            _name = new StringFieldInfo(this, FieldDataType.FixedStringN, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.User16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.FixedStringN, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.User16, "deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.User32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.User32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.User16, "updatedCount");
            // This registers every field with the base table. A field created above but left out
            // here is not registered with the table.
            RegisterFields(
_categoryFamilyId,
_name,
_rank,
_tooltip,
_deleted,
_registered,
_registeredAssociateId,
_updated,
_updatedAssociateId,
_updatedCount);
        }


        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field categoryfamily_id
        /// <br/>
        /// <b>Definition:</b> Unique index of the Category Family in the table.
        /// </summary>
        public Int32FieldInfo CategoryFamilyId => _categoryFamilyId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="StringFieldInfo"/> describing the field name
        /// <br/>
        /// <b>Definition:</b> Category name.
        /// </summary>
        public StringFieldInfo Name => _name;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="UInt16FieldInfo"/> describing the field rank
        /// <br/>
        /// <b>Definition:</b> Rank of the Category, also used for sorting in GUI.
        /// </summary>
        public UInt16FieldInfo Rank => _rank;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="StringFieldInfo"/> describing the field tooltip
        /// <br/>
        /// <b>Definition:</b> This tooltip is the Category comment. It will be shown in GUI drop downs and menus.
        /// </summary>
        public StringFieldInfo Tooltip => _tooltip;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="UInt16FieldInfo"/> describing the field deleted
        /// <br/>
        /// <b>Definition:</b> - null means no specific information
        /// 
        /// - Yes means the Category is Deleted
        /// 
        /// - No means the Category is not Deleted
        /// </summary>
        public UInt16FieldInfo Deleted => _deleted;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="DateTimeFieldInfo"/> describing the field registered
        /// <br/>
        /// <b>Definition:</b> The registered date.Not available in the GUI.
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field registered_associate_id
        /// <br/>
        /// <b>Definition:</b> The registered associate.Not available in the GUI.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="DateTimeFieldInfo"/> describing the field updated
        /// <br/>
        /// <b>Definition:</b> The updated date.Not available in the GUI.
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="Int32FieldInfo"/> describing the field updated_associate_id
        /// <br/>
        /// <b>Definition:</b> The updated associate.Not available in the GUI.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
        /// <summary>
        ///
        /// <br/>
        /// Returns a <see cref="UInt16FieldInfo"/> describing the field updatedCount
        /// <br/>
        /// <b>Definition:</b> Hidden field that is used for concurency control
        /// </summary>
        public UInt16FieldInfo UpdatedCount => _updatedCount;
        /// <summary>
        /// Each read builds a new join. It matches the registering associate against the associate
        /// table's AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
            }
        }

        /// <summary>
        /// Like the registered-associate join, but it matches on the associate that last updated
        /// the row.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
            }
        }

        /// <summary>
        /// This is the one outer join here: a family is kept even when no category points back to
        /// it through its CategoryFamilyId.
        /// </summary>
        public TargetedLeftOuterJoin<CategoryTableInfo> LeftOuterJoin_Category_CategoryFamilyId
        {
            get
            {
                CategoryTableInfo target = TablesInfo.GetCategoryTableInfo();
                return new TargetedLeftOuterJoin<CategoryTableInfo>(CategoryFamilyId.Equal(target.CategoryFamilyId));
            }
        }
    }
}
