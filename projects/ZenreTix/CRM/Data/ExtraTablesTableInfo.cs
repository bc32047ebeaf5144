/*
 * Describes the extra_tables table to the data layer at compile time, so queries can name its
 * columns and joins without string lookups. The constructor builds one typed column descriptor per
 * field, bound to this instance, and passes them all to the base in one RegisterFields call; the
 * read-only properties then hand out those same instances. Definition fetches the matching runtime
 * dictionary entry from the current QuadaDor instance on first read and caches it. The join
 * properties fetch another table's info from TablesInfo and build a new equality join on every
 * read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Contains a formal description of the database table extra_tables
	/// It is a compile time equivalent of the DictionaryTable extra_tables
	///
	/// Database table: extra_tables
	///
	/// Description: Table describing tables in db
	///
	/// </summary>

	// generator debug info: table extra_tables is DictionaryTable. Reading from DB.
	[DatabaseTable("extra_tables")]
	[ExcludeFromCodeCoverage]
	public class ExtraTablesTableInfo : TableInfo
	{
		/// <summary>
		/// This constant is the key for the base constructor and for both dictionary lookups below,
		/// so changing it changes all three at once.
		/// </summary>
		public const string DictionaryTableName = "extra_tables";

		/// <summary>
		/// The attribute and the constructor call each repeat the column name, so a renamed column
		/// has to be edited in both places to keep them in step.
		/// </summary>
		[DatabaseField("id")]
		readonly Int32FieldInfo   _extraTablesId;
		[DatabaseField("table_name")]
		readonly StringFieldInfo  _extraTableName;
		[DatabaseField("name")]
		readonly StringFieldInfo  _name;
		[DatabaseField("search_header")]
		readonly StringFieldInfo  _searchHeader;
		[DatabaseField("view_entry_header")]
		readonly StringFieldInfo  _viewEntryHeader;
		[DatabaseField("new_entry_header")]
		readonly StringFieldInfo  _newEntryHeader;
		[DatabaseField("edit_entry_header")]
		readonly StringFieldInfo  _editEntryHeader;
		[DatabaseField("hierarchy_id")]
		readonly Int32FieldInfo   _hierarchyId;
		[DatabaseField("sort_order")]
		readonly StringFieldInfo  _sortOrder;
		[DatabaseField("display_field")]
		readonly Int32FieldInfo   _displayField;
		/// <summary>
		/// Kept as the untyped base FieldInfo, unlike the other columns, because it is built with
		/// FieldDataType.EnumList rather than a scalar type.
		/// </summary>
		[DatabaseField("flags")]
		readonly FieldInfo        _flags;
		[DatabaseField("parent_field")]
		readonly Int32FieldInfo   _parentField;
		[DatabaseField("fullname_field")]
		readonly Int32FieldInfo   _fullnameField;
		[DatabaseField("screen_chooser_entry")]
		readonly Int32FieldInfo   _screenChooserEntry;
		[DatabaseField("screen_chooser_all")]
		readonly Int32FieldInfo   _screenChooserAll;
		[DatabaseField("screen_chooser_edit")]
		readonly Int32FieldInfo   _screenChooserEdit;
		[DatabaseField("description")]
		readonly StringFieldInfo  _description;
		[DatabaseField("icon_id")]
		readonly Int32FieldInfo   _iconId;
		/// <summary>
		/// This is the table_number column of a row, not the runtime number of extra_tables itself,
		/// which DictionaryTableNumber reads from Definition instead.
		/// </summary>
		[DatabaseField("table_number")]
		readonly UInt16FieldInfo  _tableNumber;

		/// <summary>
		/// Stays null until the first read of Definition; _defLock is taken only while that lookup
		/// is stored.
		/// </summary>
		private SoTable _definition = null;
		private readonly object _defLock = new();
		#region Construction (internal)

		/// <summary>
		/// Internal, so instances are created only from inside this assembly; the base receives the
		/// table name before any descriptor is built, and every descriptor is passed this as its
		/// owning table.
		/// </summary>
		internal ExtraTablesTableInfo() : base(DictionaryTableName)
		{
			_extraTablesId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
			_extraTableName = new StringFieldInfo(this, FieldDataType.Text, "table_name");
			_name = new StringFieldInfo(this, FieldDataType.Text, "name");
			_searchHeader = new StringFieldInfo(this, FieldDataType.Text, "search_header");
			_viewEntryHeader = new StringFieldInfo(this, FieldDataType.Text, "view_entry_header");
			_newEntryHeader = new StringFieldInfo(this, FieldDataType.Text, "new_entry_header");
			_editEntryHeader = new StringFieldInfo(this, FieldDataType.Text, "edit_entry_header");
			_hierarchyId = new Int32FieldInfo(this, FieldDataType.Int32, "hierarchy_id");
			_sortOrder = new StringFieldInfo(this, FieldDataType.Text, "sort_order");
			_displayField = new Int32FieldInfo(this, FieldDataType.Int32, "display_field");
			// The EnumList data type goes on a plain FieldInfo, so Flags exposes no typed
			// comparison helpers of its own here.
			_flags = new FieldInfo(this, FieldDataType.EnumList, "flags");
			_parentField = new Int32FieldInfo(this, FieldDataType.Int32, "parent_field");
			_fullnameField = new Int32FieldInfo(this, FieldDataType.Int32, "fullname_field");
			_screenChooserEntry = new Int32FieldInfo(this, FieldDataType.Int32, "screen_chooser_entry");
			_screenChooserAll = new Int32FieldInfo(this, FieldDataType.Int32, "screen_chooser_all");
			_screenChooserEdit = new Int32FieldInfo(this, FieldDataType.Int32, "screen_chooser_edit");
			_description = new StringFieldInfo(this, FieldDataType.Text, "description");
			_iconId = new Int32FieldInfo(this, FieldDataType.Int32, "icon_id");
			// The only UInt16 column in the table; the others are Int32 or Text.
			_tableNumber = new UInt16FieldInfo(this, FieldDataType.UInt16, "table_number");


			// A descriptor built above but left out of this array is never passed to
			// RegisterFields, so a new column needs an entry in both places; the array follows the
			// declaration order.
			RegisterFields(new FieldInfo[]
			{
				_extraTablesId,
				_extraTableName,
				_name,
				_searchHeader,
				_viewEntryHeader,
				_newEntryHeader,
				_editEntryHeader,
				_hierarchyId,
				_sortOrder,
				_displayField,
				_flags,
				_parentField,
				_fullnameField,
				_screenChooserEntry,
				_screenChooserAll,
				_screenChooserEdit,
				_description,
				_iconId,
				_tableNumber
			});
		}

		#endregion Construction (internal)


		#region Fields

        /// <summary>
        /// Each getter returns the instance created in the constructor, so repeated reads give the
        /// same object, and conditions built from it stay tied to this table info.
        /// </summary>
        public Int32FieldInfo ExtraTablesId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _extraTablesId; }
        }


        /// <summary>
        /// Maps the table_name column; it is separate from Name (the name column) and from the
        /// DictionaryTableName constant.
        /// </summary>
        public StringFieldInfo ExtraTableName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _extraTableName; }
        }


		/// <summary>
		/// A readable name for this dictionary table
		/// </summary>
        public StringFieldInfo Name
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _name; }
        }


        public StringFieldInfo SearchHeader
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _searchHeader; }
        }


        public StringFieldInfo ViewEntryHeader
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _viewEntryHeader; }
        }


        public StringFieldInfo NewEntryHeader
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _newEntryHeader; }
        }


        public StringFieldInfo EditEntryHeader
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _editEntryHeader; }
        }


		/// <summary>
		/// reference to hierarchy
		/// </summary>
        public Int32FieldInfo HierarchyId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _hierarchyId; }
        }


        public StringFieldInfo SortOrder
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _sortOrder; }
        }


		/// <summary>
		/// the field which best describes the entry
		/// </summary>
        public Int32FieldInfo DisplayField
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _displayField; }
        }


        /// <summary>
        /// Returns the untyped EnumList descriptor described at the field.
        /// </summary>
        public FieldInfo Flags
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _flags; }
        }


        public Int32FieldInfo ParentField
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _parentField; }
        }


        public Int32FieldInfo FullnameField
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _fullnameField; }
        }


        public Int32FieldInfo ScreenChooserEntry
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _screenChooserEntry; }
        }


        public Int32FieldInfo ScreenChooserAll
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _screenChooserAll; }
        }


        public Int32FieldInfo ScreenChooserEdit
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _screenChooserEdit; }
        }


        public StringFieldInfo Description
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _description; }
        }


        public Int32FieldInfo IconId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _iconId; }
        }


        /// <summary>
        /// Do not confuse with DictionaryTableNumber: this describes a stored column value, whereas
        /// that property comes from the dictionary entry.
        /// </summary>
        public UInt16FieldInfo TableNumber
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _tableNumber; }
        }


		#endregion Fields


		#region Dictionary
		// The following properties don't do more than forward the call to QuadaDor's dictionary
		// instance.

		/// <summary>
		/// Contains the run time table number of table extra_tables
		/// </summary>
		public int DictionaryTableNumber
		{
			// Goes through Definition, so the first read of the number also triggers and caches
			// the dictionary lookup.
			[System.Diagnostics.DebuggerStepThrough]
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Contains the run time dictionary description of table extra_tables
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			// Obsolete with error set to true, so any use fails to compile; it would also repeat
			// the dictionary lookup on each call rather than use the cache.
			[System.Diagnostics.DebuggerStepThrough]
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Contains the run time dictionary description of table extra_tables
		/// </summary>
		public override SoTable Definition
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// The null test sits outside the lock and is not repeated inside it, so concurrent
				// first reads can each run the lookup and store its result. Once a non-null value
				// is stored, reads skip both the lock and the lookup. If the lookup returns null,
				// the next read simply tries again.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// Resolved against whichever QuadaDor instance is current at the first
						// successful read; later reads keep that cached entry.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				return _definition;
			}
		}

		#endregion Dictionary


		#region Joins


		/// <summary>
		/// HierarchyId in ExtraTables refers to Hierarchy in Hierarchy
		///
		/// hierarchy permissions
		/// </summary>
		public TargetedInnerJoin<HierarchyTableInfo> HierarchyId_InnerJoin_Hierarchy
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// Example of the pattern every join here follows: fetch the target table's info,
				// then compare a column of this table (hierarchy_id) with the target's key
				// (HierarchyId), wrapping the condition in a new inner join object.
				var hierarchyTable = TablesInfo.GetHierarchyTableInfo();
				return new TargetedInnerJoin<HierarchyTableInfo>(HierarchyId.Equal(hierarchyTable.HierarchyId));
			}
		}


		/// <summary>
		/// DisplayField in ExtraTables refers to ExtraFields in ExtraFields
		///
		/// the field which best describes the entry
		/// </summary>
		public TargetedInnerJoin<ExtraFieldsTableInfo> DisplayField_InnerJoin_ExtraFields
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var extraFieldsTable = TablesInfo.GetExtraFieldsTableInfo();
				// display_field is matched against the id of ExtraFields, pairing an extra_tables
				// row with the field row named as its display field.
				return new TargetedInnerJoin<ExtraFieldsTableInfo>(DisplayField.Equal(extraFieldsTable.ExtraFieldsId));
			}
		}


		/// <summary>
		/// ParentField in ExtraTables refers to ExtraTables in ExtraTables
		///
		/// </summary>
		public TargetedInnerJoin<ExtraTablesTableInfo> ParentField_InnerJoin_ExtraTables
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// A self-join: the right-hand key comes from the instance returned by TablesInfo,
				// not from this, so the condition pairs parent_field with the id column of
				// extra_tables.
				var extraTablesTable = TablesInfo.GetExtraTablesTableInfo();
				return new TargetedInnerJoin<ExtraTablesTableInfo>(ParentField.Equal(extraTablesTable.ExtraTablesId));
			}
		}


		/// <summary>
		/// FullnameField in ExtraTables refers to ExtraTables in ExtraTables
		///
		/// </summary>
		public TargetedInnerJoin<ExtraTablesTableInfo> FullnameField_InnerJoin_ExtraTables
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// Targets the same key as the parent join; only the left column, fullname_field,
				// differs.
				var extraTablesTable = TablesInfo.GetExtraTablesTableInfo();
				return new TargetedInnerJoin<ExtraTablesTableInfo>(FullnameField.Equal(extraTablesTable.ExtraTablesId));
			}
		}


		/// <summary>
		/// ScreenChooserEntry in ExtraTables refers to ScreenChooser in ScreenChooser
		///
		/// </summary>
		public TargetedInnerJoin<ScreenChooserTableInfo> ScreenChooserEntry_InnerJoin_ScreenChooser
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// The three screen chooser joins differ only in which column of this table is
				// compared with ScreenChooserId.
				var screenChooserTable = TablesInfo.GetScreenChooserTableInfo();
				return new TargetedInnerJoin<ScreenChooserTableInfo>(ScreenChooserEntry.Equal(screenChooserTable.ScreenChooserId));
			}
		}


		/// <summary>
		/// ScreenChooserAll in ExtraTables refers to ScreenChooser in ScreenChooser
		///
		/// </summary>
		public TargetedInnerJoin<ScreenChooserTableInfo> ScreenChooserAll_InnerJoin_ScreenChooser
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var screenChooserTable = TablesInfo.GetScreenChooserTableInfo();
				return new TargetedInnerJoin<ScreenChooserTableInfo>(ScreenChooserAll.Equal(screenChooserTable.ScreenChooserId));
			}
		}


		/// <summary>
		/// ScreenChooserEdit in ExtraTables refers to ScreenChooser in ScreenChooser
		///
		/// </summary>
		public TargetedInnerJoin<ScreenChooserTableInfo> ScreenChooserEdit_InnerJoin_ScreenChooser
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var screenChooserTable = TablesInfo.GetScreenChooserTableInfo();
				return new TargetedInnerJoin<ScreenChooserTableInfo>(ScreenChooserEdit.Equal(screenChooserTable.ScreenChooserId));
			}
		}


		/// <summary>
		/// IconId in ExtraTables refers to BinaryObject in BinaryObject
		///
		/// </summary>
		public TargetedInnerJoin<BinaryObjectTableInfo> IconId_InnerJoin_BinaryObject
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var binaryObjectTable = TablesInfo.GetBinaryObjectTableInfo();
				// Links icon_id to the key of BinaryObject through the same inner join pattern.
				return new TargetedInnerJoin<BinaryObjectTableInfo>(IconId.Equal(binaryObjectTable.BinaryObjectId));
			}
		}


		/// <summary>
		/// Left Outer Join
		/// ExtraTables is target of ExtraFields.ExtraTable
		/// </summary>
		public TargetedLeftOuterJoin<ExtraFieldsTableInfo> LeftOuterJoin_ExtraFields_ExtraTable
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var extraFieldsTable = TablesInfo.GetExtraFieldsTableInfo();
				// The direction is reversed here: this table's id is on the left and the other
				// table's referencing column is on the right, and a left outer join keeps
				// extra_tables rows that have no match there.
				return new TargetedLeftOuterJoin<ExtraFieldsTableInfo>(this.ExtraTablesId.Equal(extraFieldsTable.ExtraTable));
			}
		}


		/// <summary>
		/// Left Outer Join
		/// ExtraTables is target of ExtraFields.TargetExtraTable
		/// </summary>
		public TargetedLeftOuterJoin<ExtraFieldsTableInfo> LeftOuterJoin_ExtraFields_TargetExtraTable
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var extraFieldsTable = TablesInfo.GetExtraFieldsTableInfo();
				// A second join into ExtraFields; it differs from the previous one only by
				// comparing against TargetExtraTable instead of ExtraTable.
				return new TargetedLeftOuterJoin<ExtraFieldsTableInfo>(this.ExtraTablesId.Equal(extraFieldsTable.TargetExtraTable));
			}
		}


		/// <summary>
		/// Left Outer Join
		/// ExtraTables is target of ExtraMenus.ExtraTable
		/// </summary>
		public TargetedLeftOuterJoin<ExtraMenusTableInfo> LeftOuterJoin_ExtraMenus_ExtraTable
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var extraMenusTable = TablesInfo.GetExtraMenusTableInfo();
				// Pairs this table's id with the extra_table column of ExtraMenus, keeping
				// unmatched extra_tables rows.
				return new TargetedLeftOuterJoin<ExtraMenusTableInfo>(this.ExtraTablesId.Equal(extraMenusTable.ExtraTable));
			}
		}


		/// <summary>
		/// Left Outer Join
		/// ExtraTables is target of ExtraTablesResult.ExtraTable
		/// </summary>
		public TargetedLeftOuterJoin<ExtraTablesResultTableInfo> LeftOuterJoin_ExtraTablesResult_ExtraTable
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var extraTablesResultTable = TablesInfo.GetExtraTablesResultTableInfo();
				// Pairs this table's id with ExtraTablesResult.ExtraTable, the column whose
				// comment calls it a reference to extra_tables.
				return new TargetedLeftOuterJoin<ExtraTablesResultTableInfo>(this.ExtraTablesId.Equal(extraTablesResultTable.ExtraTable));
			}
		}


		#endregion Joins
	}
}
