/*
 * Describes the ejselection table, which the other tables in this group point at, to the SQL
 * layer. The constructor builds thirteen column descriptors of three kinds (Int32, String and
 * UInt16) and registers them with the TableInfo base, and read-only properties hand them out
 * unchanged. Two inner-join properties follow this row's hierarchy_id and creator outward to
 * hierarchy and ejuser. Five left-outer-join properties go the other way, matching this row's id
 * against columns in slink, ejsel_ejsel and ejsel_meta_result. Definition resolves the runtime
 * dictionary entry by table name on first read and caches it, and DictionaryTableNumber is read
 * from it.
 */
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// EjselectionTable metatable. Defines the table ejselection.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("ejselection")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EjselectionTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary> The dictionary table name.</summary>
        public const string DictionaryTableName = "ejselection";

        /// <summary>
        /// Gets the table number of the table with name Ejselection in the current dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // Computed from Definition rather than stored, so it reflects whichever dictionary
                // entry Definition cached on its first read.
                return this.Definition.TableNumber;
            }
        }
        /// <summary>
        /// Each attribute's column name is repeated as the last constructor argument for the same
        /// field below, so renaming a column means editing both.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _ejselectionId;
        [global::ZenreTix.Data.SQL.DatabaseField("name")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _name;
        /// <summary>
        /// include_id is held as a StringFieldInfo, unlike hierarchy_id and source_id, which are
        /// Int32 descriptors.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("include_id")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _includeId;
        [global::ZenreTix.Data.SQL.DatabaseField("ej_table")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _ejTable;
        /// <summary>
        /// display_properties and result_config are registered with FieldDataType.Memo, whereas
        /// name, include_id and ej_table use FieldDataType.String; all five share the
        /// StringFieldInfo type.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("display_properties")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _displayProperties;
        [global::ZenreTix.Data.SQL.DatabaseField("hierarchy_id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _hierarchyId;
        /// <summary>
        /// source_type, source_id, access_level and last_count are Int32 descriptors typed as
        /// FieldDataType.Enum, while id, hierarchy_id and creator are typed as Int.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("source_type")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _sourceType;
        [global::ZenreTix.Data.SQL.DatabaseField("source_id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _sourceId;
        [global::ZenreTix.Data.SQL.DatabaseField("access_level")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _accessLevel;
        /// <summary>
        /// left_menu is the one UInt16 descriptor and is registered with FieldDataType.Bool, so
        /// LeftMenu exposes a UInt16FieldInfo.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("left_menu")]
        private readonly global::ZenreTix.Data.SQL.UInt16FieldInfo _leftMenu;
        [global::ZenreTix.Data.SQL.DatabaseField("creator")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _creator;
        [global::ZenreTix.Data.SQL.DatabaseField("last_count")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _lastCount;
        [global::ZenreTix.Data.SQL.DatabaseField("result_config")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _resultConfig;

        /// <summary>
        /// Backing cache for Definition; null means the lookup has not yet succeeded on this
        /// instance.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                // Because the Obsolete attribute has error set, references to this static property
                // do not compile. Its body would look the table up afresh on every read, bypassing
                // the instance cache.
                return global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        public override global::ZenreTix.Data.Dictionary.SoTable Definition
        {
            // The definition is bound to whichever database QuadaDor.GetCurrent returns on the
            // first read. Later reads on this instance return that same object even if the current
            // database has changed.
            get
            {
                // A non-null cache is returned at once, without taking the lock.
                if (_definition == null)
                {
                    // The lock object comes from a field initializer, which runs before any
                    // constructor code, so it exists even though its declaration comes after this
                    // property.
                    lock (_defLock)
                    {
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // If the dictionary indexer returned null, the cache stays null and the next read
                // repeats the lookup.
                return _definition;
            }
        }

        /// <summary>
        /// A private lock for each instance, used only by Definition.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Internal constructor; the join properties in this group get instances through
        /// TablesInfo.GetEjselectionTableInfo rather than calling it. The base receives
        /// DictionaryTableName, the same key Definition uses for its dictionary lookup.
        /// </summary>
        internal EjselectionTableInfo()
        : base(DictionaryTableName)
        {
            _ejselectionId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "id");
            _name = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.String, "name");
            _includeId = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.String, "include_id");
            _ejTable = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.String, "ej_table");
            _displayProperties = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.Memo, "display_properties");
            _hierarchyId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "hierarchy_id");
            _sourceType = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Enum, "source_type");
            _sourceId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Enum, "source_id");
            _accessLevel = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Enum, "access_level");
            _leftMenu = new global::ZenreTix.Data.SQL.UInt16FieldInfo(this, global::ZenreTix.Data.FieldDataType.Bool, "left_menu");
            _creator = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "creator");
            _lastCount = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Enum, "last_count");
            _resultConfig = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.Memo, "result_config");

            // Lists all thirteen descriptors in declaration order. A new column needs a field, an
            // assignment above and an entry here.
            RegisterFields(new global::ZenreTix.Data.SQL.FieldInfo[]{
                _ejselectionId,
                _name,
                _includeId,
                _ejTable,
                _displayProperties,
                _hierarchyId,
                _sourceType,
                _sourceId,
                _accessLevel,
                _leftMenu,
                _creator,
                _lastCount,
                _resultConfig});
        }


        /// <summary>
        /// The ejselection.id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo EjselectionId
        {
            // This is the key that ejsel_ejsel.parent, ejsel_ejsel.child and
            // ejsel_meta_result.ejselection are all compared against in their join properties.
            get
            {
                return _ejselectionId;
            }
        }

        /// <summary>
        /// The ejselection.name field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.StringFieldInfo object.</value>
        public global::ZenreTix.Data.SQL.StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// The ejselection.include_id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.StringFieldInfo object.</value>
        public global::ZenreTix.Data.SQL.StringFieldInfo IncludeId
        {
            get
            {
                return _includeId;
            }
        }

        /// <summary>
        /// The ejselection.ej_table field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.StringFieldInfo object.</value>
        public global::ZenreTix.Data.SQL.StringFieldInfo EjTable
        {
            get
            {
                return _ejTable;
            }
        }

        /// <summary>
        /// The ejselection.display_properties field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.StringFieldInfo object.</value>
        public global::ZenreTix.Data.SQL.StringFieldInfo DisplayProperties
        {
            get
            {
                return _displayProperties;
            }
        }

        /// <summary>
        /// The ejselection.hierarchy_id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo HierarchyId
        {
            get
            {
                return _hierarchyId;
            }
        }

        /// <summary>
        /// The ejselection.source_type field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo SourceType
        {
            get
            {
                return _sourceType;
            }
        }

        /// <summary>
        /// The ejselection.source_id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo SourceId
        {
            get
            {
                return _sourceId;
            }
        }

        /// <summary>
        /// The ejselection.access_level field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo AccessLevel
        {
            get
            {
                return _accessLevel;
            }
        }

        /// <summary>
        /// The ejselection.left_menu field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.UInt16FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.UInt16FieldInfo LeftMenu
        {
            get
            {
                return _leftMenu;
            }
        }

        /// <summary>
        /// The ejselection.creator field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo Creator
        {
            get
            {
                return _creator;
            }
        }

        /// <summary>
        /// The ejselection.last_count field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo LastCount
        {
            get
            {
                return _lastCount;
            }
        }

        /// <summary>
        /// The ejselection.result_config field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.StringFieldInfo object.</value>
        public global::ZenreTix.Data.SQL.StringFieldInfo ResultConfig
        {
            get
            {
                return _resultConfig;
            }
        }
        /// <summary>
        /// InnerJoin between the field ejselection.hierarchy_id and the field hierarchy.hierarchy_id
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedInnerJoin&lt;HierarchyTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.HierarchyTableInfo> HierarchyId_InnerJoin_Hierarchy
        {
            // The inner joins follow columns held on this row outward. The left outer joins below
            // follow columns in other tables that hold this row's id.
            get
            {
                // Each join read fetches the target table info from TablesInfo and builds a new
                // join object, so no join is cached.
                global::ZenreTix.CRM.Data.HierarchyTableInfo t = global::ZenreTix.Data.TablesInfo.GetHierarchyTableInfo();
                // The condition is hierarchy_id = hierarchy.hierarchy_id, so an ejselection with
                // hierarchy_id 3 pairs with the hierarchy row whose hierarchy_id is 3.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.HierarchyTableInfo>(HierarchyId.Equal(t.HierarchyId));
            }
        }
        /// <summary>
        /// InnerJoin between the field ejselection.creator and the field ejuser.ejuser_id
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedInnerJoin&lt;EjuserTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjuserTableInfo> Creator_InnerJoin_Ejuser
        {
            get
            {
                global::ZenreTix.CRM.Data.EjuserTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjuserTableInfo();
                // creator is matched against the EjuserId descriptor of ejuser, the same target
                // EjselMetaResultTableInfo uses for its owner column.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjuserTableInfo>(Creator.Equal(t.EjuserId));
            }
        }
        /// <summary>
        /// LeftOuterJoin between the field ejselection.id and the field slink.remove_from_selection
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedLeftOuterJoin&lt;SLinkTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.SLinkTableInfo> LeftOuterJoin_SLink_RemoveFromSelection
        {
            get
            {
                global::ZenreTix.CRM.Data.SLinkTableInfo t = global::ZenreTix.Data.TablesInfo.GetSLinkTableInfo();
                // The two slink joins start from the same id but target different columns,
                // remove_from_selection here and add_to_selection below, so each needs its own
                // property.
                return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.SLinkTableInfo>(EjselectionId.Equal(t.RemoveFromSelection));
            }
        }
        /// <summary>
        /// LeftOuterJoin between the field ejselection.id and the field slink.add_to_selection
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedLeftOuterJoin&lt;SLinkTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.SLinkTableInfo> LeftOuterJoin_SLink_AddToSelection
        {
            get
            {
                global::ZenreTix.CRM.Data.SLinkTableInfo t = global::ZenreTix.Data.TablesInfo.GetSLinkTableInfo();
                // A selection with id 4 matches slink rows whose add_to_selection is 4. Rows that
                // refer to 4 only through remove_from_selection are reached by the property above.
                return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.SLinkTableInfo>(EjselectionId.Equal(t.AddToSelection));
            }
        }
        /// <summary>
        /// LeftOuterJoin between the field ejselection.id and the field ejsel_ejsel.parent
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedLeftOuterJoin&lt;EjselEjselTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.EjselEjselTableInfo> LeftOuterJoin_EjselEjsel_Parent
        {
            get
            {
                global::ZenreTix.CRM.Data.EjselEjselTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjselEjselTableInfo();
                // The reverse of EjselEjselTableInfo.Parent_InnerJoin_Ejselection: it starts from
                // ejselection.id and matches ejsel_ejsel rows whose parent equals it.
                return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.EjselEjselTableInfo>(EjselectionId.Equal(t.Parent));
            }
        }
        /// <summary>
        /// LeftOuterJoin between the field ejselection.id and the field ejsel_ejsel.child
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedLeftOuterJoin&lt;EjselEjselTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.EjselEjselTableInfo> LeftOuterJoin_EjselEjsel_Child
        {
            get
            {
                global::ZenreTix.CRM.Data.EjselEjselTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjselEjselTableInfo();
                // Same as the parent join but on child. For a link row with parent 7 and child 9,
                // ejselection 9 reaches it here and ejselection 7 reaches it through the parent
                // property.
                return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.EjselEjselTableInfo>(EjselectionId.Equal(t.Child));
            }
        }
        /// <summary>
        /// LeftOuterJoin between the field ejselection.id and the field ejsel_meta_result.ejselection
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedLeftOuterJoin&lt;EjselMetaResultTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.EjselMetaResultTableInfo> LeftOuterJoin_EjselMetaResult_Ejselection
        {
            get
            {
                global::ZenreTix.CRM.Data.EjselMetaResultTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjselMetaResultTableInfo();
                // The reverse of EjselMetaResultTableInfo.Ejselection_InnerJoin_Ejselection; an
                // ejselection with id 12 matches each ejsel_meta_result row whose ejselection is
                // 12.
                return new global::ZenreTix.Data.SQL.TargetedLeftOuterJoin<global::ZenreTix.CRM.Data.EjselMetaResultTableInfo>(EjselectionId.Equal(t.Ejselection));
            }
        }
    }
}
