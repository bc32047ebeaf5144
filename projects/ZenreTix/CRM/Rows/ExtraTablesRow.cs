/*
 * Holds one record of the ExtraTables table as two parallel sets of fields: the persisted values
 * as last read or saved, and the current values the caller edits. OnLoad fills the persisted set
 * from a SoDataReader and Reset copies it into the current set. IsDirty and InnerFieldValuePairs
 * compare the two sets to decide whether a save is needed and which columns go into an INSERT or
 * UPDATE, and OnSavedAsync copies current back into persisted after a successful save. A row
 * counts as new while its persisted id is 0. Nested index classes describe how rows are found,
 * either by id or by a free restriction, and they create and load an ExtraTablesRow or
 * ExtraTablesRows through ClassFactory.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Threading;
	using System.Threading.Tasks;
	using Zomp.SyncMethodGenerator;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Globalization;
	using ZenreTix.Localization;
	using ZenreTix.Util;

	using ZenreTix.CRM.Data;

	/// <summary>
	/// Row type for ExtraTables. No setter records dirtiness. Whether the row is new or changed is
	/// always worked out by comparing the persisted field with the matching current field, so every
	/// field added here needs a persisted/current pair and an entry in Reset, IsDirty,
	/// InnerFieldValuePairs, OnLoad, OnSavedAsync and Validate.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ExtraTablesRow : TableRowBase
	{
		/// <summary>
		/// Table metadata used to look up every column. The constructor sets it from the index or
		/// the default table info, and OnLoad replaces it with the TableInfo the reader was read
		/// with.
		/// </summary>
		private ExtraTablesTableInfo _tableInfo; 

		#region Fields and properties

		#region Property getters and setters

		/// <summary>
		/// Name-based access to the current values. The name is lower-cased and its underscores are
		/// removed before matching, so "Extra_Tables_Id", "extraTablesId" and "id" all reach
		/// ExtraTablesId. An unknown name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName] { get {
			//
			// When the programmer treats the object as an array, we want him to be be able to
			// call the fields by their proper name but also by their Hungarian spelling. Example:
			// This should work 'row["person_id"]' as well as this 'row["personId"]';
			// 
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				// Both the short and the table-prefixed spelling are accepted for the key.
				case "id":
				case "extratablesid":
					return this.ExtraTablesId;

				case "tablename":
				case "extratablename":
					return this.ExtraTableName;

				case "name":
					return this.Name;

				case "searchheader":
					return this.SearchHeader;

				case "viewentryheader":
					return this.ViewEntryHeader;

				case "newentryheader":
					return this.NewEntryHeader;

				case "editentryheader":
					return this.EditEntryHeader;

				case "hierarchyid":
					return this.HierarchyId;

				case "sortorder":
					return this.SortOrder;

				case "displayfield":
					return this.DisplayField;

				case "flags":
					return this.Flags;

				case "parentfield":
					return this.ParentField;

				case "fullnamefield":
					return this.FullnameField;

				case "screenchooserentry":
					return this.ScreenChooserEntry;

				case "screenchooserall":
					return this.ScreenChooserAll;

				case "screenchooseredit":
					return this.ScreenChooserEdit;

				case "description":
					return this.Description;

				case "iconid":
					return this.IconId;

				case "tablenumber":
					return this.TableNumber;

				// Unknown names fail loudly instead of returning null, so typos surface at once.
				default:
					throw new ArgumentException(string.Format("Unknown field: {0}", fieldName));
			}
		} set {
			//
			// When the programmer treats the object as an array, we want him to be be able to
			// call the fields by their proper name but also by their Hungarian spelling. Example:
			// This should work 'row["person_id"]' as well as this 'row["personId"]';
			// 
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				// The key cannot be set by name. It only changes through SetPrimaryKey,
				// IdxExtraTablesId.UpdateRow, OnLoad or SetRowAsNew.
				case "id":
				case "extratablesid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "tablename":
				case "extratablename":
					// Each cast here is an unboxing or reference cast, so the value must already
					// have the exact column type. A null is accepted for the string columns but
					// throws for the numeric ones.
					this.ExtraTableName = (string)value;
					break;

				case "name":
					this.Name = (string)value;
					break;

				case "searchheader":
					this.SearchHeader = (string)value;
					break;

				case "viewentryheader":
					this.ViewEntryHeader = (string)value;
					break;

				case "newentryheader":
					this.NewEntryHeader = (string)value;
					break;

				case "editentryheader":
					this.EditEntryHeader = (string)value;
					break;

				case "hierarchyid":
					// A boxed long or short passed for "hierarchyid" throws InvalidCastException,
					// because unboxing to int needs a boxed int.
					this.HierarchyId = (int)value;
					break;

				case "sortorder":
					this.SortOrder = (string)value;
					break;

				case "displayfield":
					this.DisplayField = (int)value;
					break;

				case "flags":
					// Flags must be a boxed uint. A boxed int such as 5 is rejected by the cast.
					this.Flags = (uint)value;
					break;

				case "parentfield":
					this.ParentField = (int)value;
					break;

				case "fullnamefield":
					this.FullnameField = (int)value;
					break;

				case "screenchooserentry":
					this.ScreenChooserEntry = (int)value;
					break;

				case "screenchooserall":
					this.ScreenChooserAll = (int)value;
					break;

				case "screenchooseredit":
					this.ScreenChooserEdit = (int)value;
					break;

				case "description":
					this.Description = (string)value;
					break;

				case "iconid":
					this.IconId = (int)value;
					break;

				case "tablenumber":
					// TableNumber must be a boxed short. A plain int literal boxed as object fails
					// here.
					this.TableNumber = (short)value;
					break;

				default:
					throw new ArgumentException(string.Format("Unknown field: {0}", fieldName));
			}
		}}

		/// <summary>
		/// Same name normalisation and exact-type casts as the indexer setter, including the
		/// refusal to set the key, but reached through the base class's internal assignment path.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			//
			// When the programmer treats the object as an array, we want him to be be able to
			// call the fields by their proper name but also by their Hungarian spelling. Example:
			// This should work 'row["person_id"]' as well as this 'row["personId"]';
			// 
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "extratablesid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "tablename":
				case "extratablename":
					this.ExtraTableName = (string)value;
					break;

				case "name":
					this.Name = (string)value;
					break;

				case "searchheader":
					this.SearchHeader = (string)value;
					break;

				case "viewentryheader":
					this.ViewEntryHeader = (string)value;
					break;

				case "newentryheader":
					this.NewEntryHeader = (string)value;
					break;

				case "editentryheader":
					this.EditEntryHeader = (string)value;
					break;

				case "hierarchyid":
					this.HierarchyId = (int)value;
					break;

				case "sortorder":
					this.SortOrder = (string)value;
					break;

				case "displayfield":
					this.DisplayField = (int)value;
					break;

				case "flags":
					this.Flags = (uint)value;
					break;

				case "parentfield":
					this.ParentField = (int)value;
					break;

				case "fullnamefield":
					this.FullnameField = (int)value;
					break;

				case "screenchooserentry":
					this.ScreenChooserEntry = (int)value;
					break;

				case "screenchooserall":
					this.ScreenChooserAll = (int)value;
					break;

				case "screenchooseredit":
					this.ScreenChooserEdit = (int)value;
					break;

				case "description":
					this.Description = (string)value;
					break;

				case "iconid":
					this.IconId = (int)value;
					break;

				case "tablenumber":
					this.TableNumber = (short)value;
					break;

				default:
					throw new ArgumentException(string.Format("Unknown field: {0}", fieldName));
			}
		}


		/// <summary>
		/// Returns the value last read from or saved to the database for the given column, not the
		/// edited one. For a loaded row the field must belong to this row's TableInfo (compared
		/// with ==). For a new row any TableInfo that IsSameTable accepts will do. For any other
		/// field the result is null.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Because && binds tighter than ||, this reads as (same TableInfo and not new) or
			// (same table and new).
			if (field.Parent == this.TableInfo && !this.IsNew ||
				field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				// Only the short forms match here, for example "id" and "tablename". A field whose
				// normalised Name is "extratablesid" falls to the default branch and throws.
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "id":
					// When the caller may not read the column, the type's default is returned in
					// place of the stored value. That default is the same as the field's initial
					// value, so a hidden value looks like an unset one.
					return _sentries.FieldRight(_tableInfo.ExtraTablesId).CanDo(EFieldRight.Read) ?
						_persistedExtraTablesId :
						(int)0;

				case "tablename":
					return _sentries.FieldRight(_tableInfo.ExtraTableName).CanDo(EFieldRight.Read) ?
						_persistedExtraTableName :
						(string)String.Empty;

				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ?
						_persistedName :
						(string)String.Empty;

				case "searchheader":
					return _sentries.FieldRight(_tableInfo.SearchHeader).CanDo(EFieldRight.Read) ?
						_persistedSearchHeader :
						(string)String.Empty;

				case "viewentryheader":
					return _sentries.FieldRight(_tableInfo.ViewEntryHeader).CanDo(EFieldRight.Read) ?
						_persistedViewEntryHeader :
						(string)String.Empty;

				case "newentryheader":
					return _sentries.FieldRight(_tableInfo.NewEntryHeader).CanDo(EFieldRight.Read) ?
						_persistedNewEntryHeader :
						(string)String.Empty;

				case "editentryheader":
					return _sentries.FieldRight(_tableInfo.EditEntryHeader).CanDo(EFieldRight.Read) ?
						_persistedEditEntryHeader :
						(string)String.Empty;

				// The hidden value for HierarchyId is -1, not 0, which matches the -1 that
				// _persistedHierarchyId and _currentHierarchyId start with.
				case "hierarchyid":
					return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read) ?
						_persistedHierarchyId :
						(int)-1;

				case "sortorder":
					return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read) ?
						_persistedSortOrder :
						(string)String.Empty;

				case "displayfield":
					return _sentries.FieldRight(_tableInfo.DisplayField).CanDo(EFieldRight.Read) ?
						_persistedDisplayField :
						(int)0;

				case "flags":
					return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ?
						_persistedFlags :
						(uint)0;

				case "parentfield":
					return _sentries.FieldRight(_tableInfo.ParentField).CanDo(EFieldRight.Read) ?
						_persistedParentField :
						(int)0;

				case "fullnamefield":
					return _sentries.FieldRight(_tableInfo.FullnameField).CanDo(EFieldRight.Read) ?
						_persistedFullnameField :
						(int)0;

				case "screenchooserentry":
					return _sentries.FieldRight(_tableInfo.ScreenChooserEntry).CanDo(EFieldRight.Read) ?
						_persistedScreenChooserEntry :
						(int)0;

				case "screenchooserall":
					return _sentries.FieldRight(_tableInfo.ScreenChooserAll).CanDo(EFieldRight.Read) ?
						_persistedScreenChooserAll :
						(int)0;

				case "screenchooseredit":
					return _sentries.FieldRight(_tableInfo.ScreenChooserEdit).CanDo(EFieldRight.Read) ?
						_persistedScreenChooserEdit :
						(int)0;

				case "description":
					return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ?
						_persistedDescription :
						(string)String.Empty;

				case "iconid":
					return _sentries.FieldRight(_tableInfo.IconId).CanDo(EFieldRight.Read) ?
						_persistedIconId :
						(int)0;

				case "tablenumber":
					return _sentries.FieldRight(_tableInfo.TableNumber).CanDo(EFieldRight.Read) ?
						_persistedTableNumber :
						(short)0;

				// Unknown names throw only once the field has passed the table check above. Fields
				// of another table return null.
				default:
					throw new ArgumentException(string.Format("Unknown field: {0}", field.Name));
				}
			}

			// Reached for fields of another table, or for a loaded row whose field comes from a
			// different TableInfo.
			return null;
		}

		/// <summary>
		/// Reports whether GetPersistedFieldValue would give the real stored value, that is,
		/// whether the read right is granted. It uses the same table test and name switch.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent == this.TableInfo && !this.IsNew ||
				field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				// Unlike GetPersistedFieldValue, an unknown name has no default branch. It falls
				// through to false instead of throwing.
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "id":
					return _sentries.FieldRight(_tableInfo.ExtraTablesId).CanDo(EFieldRight.Read);

				case "tablename":
					return _sentries.FieldRight(_tableInfo.ExtraTableName).CanDo(EFieldRight.Read);

				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);

				case "searchheader":
					return _sentries.FieldRight(_tableInfo.SearchHeader).CanDo(EFieldRight.Read);

				case "viewentryheader":
					return _sentries.FieldRight(_tableInfo.ViewEntryHeader).CanDo(EFieldRight.Read);

				case "newentryheader":
					return _sentries.FieldRight(_tableInfo.NewEntryHeader).CanDo(EFieldRight.Read);

				case "editentryheader":
					return _sentries.FieldRight(_tableInfo.EditEntryHeader).CanDo(EFieldRight.Read);

				case "hierarchyid":
					return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read);

				case "sortorder":
					return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read);

				case "displayfield":
					return _sentries.FieldRight(_tableInfo.DisplayField).CanDo(EFieldRight.Read);

				case "flags":
					return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);

				case "parentfield":
					return _sentries.FieldRight(_tableInfo.ParentField).CanDo(EFieldRight.Read);

				case "fullnamefield":
					return _sentries.FieldRight(_tableInfo.FullnameField).CanDo(EFieldRight.Read);

				case "screenchooserentry":
					return _sentries.FieldRight(_tableInfo.ScreenChooserEntry).CanDo(EFieldRight.Read);

				case "screenchooserall":
					return _sentries.FieldRight(_tableInfo.ScreenChooserAll).CanDo(EFieldRight.Read);

				case "screenchooseredit":
					return _sentries.FieldRight(_tableInfo.ScreenChooserEdit).CanDo(EFieldRight.Read);

				case "description":
					return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);

				case "iconid":
					return _sentries.FieldRight(_tableInfo.IconId).CanDo(EFieldRight.Read);

				case "tablenumber":
					return _sentries.FieldRight(_tableInfo.TableNumber).CanDo(EFieldRight.Read);
				}
			}
			// False for fields of other tables and for unmatched names alike.
			return false;
		}

		#endregion

		/// <summary>
		/// The value as last loaded or saved. A value of 0 is what makes IsNew true, and
		/// SetRowAsNew writes 0 here.
		/// </summary>
		protected int _persistedExtraTablesId;
		protected string _persistedExtraTableName = string.Empty;
		protected string _persistedName = string.Empty;
		protected string _persistedSearchHeader = string.Empty;
		protected string _persistedViewEntryHeader = string.Empty;
		protected string _persistedNewEntryHeader = string.Empty;
		protected string _persistedEditEntryHeader = string.Empty;
		/// <summary>
		/// HierarchyId starts at -1 rather than 0, in both the persisted and the current field.
		/// </summary>
		protected int _persistedHierarchyId = -1;
		protected string _persistedSortOrder = string.Empty;
		protected int _persistedDisplayField;
		protected uint _persistedFlags;
		protected int _persistedParentField;
		protected int _persistedFullnameField;
		protected int _persistedScreenChooserEntry;
		protected int _persistedScreenChooserAll;
		protected int _persistedScreenChooserEdit;
		protected string _persistedDescription = string.Empty;
		protected int _persistedIconId;
		protected short _persistedTableNumber;
		/// <summary>
		/// Current key. Only SetPrimaryKey, IdxExtraTablesId.UpdateRow, Reset, OnLoad and
		/// SetRowAsNew write it, because the public property has no setter.
		/// </summary>
		protected int _currentExtraTablesId;
		protected string _currentExtraTableName = string.Empty;
		protected string _currentName = string.Empty;
		protected string _currentSearchHeader = string.Empty;
		protected string _currentViewEntryHeader = string.Empty;
		protected string _currentNewEntryHeader = string.Empty;
		protected string _currentEditEntryHeader = string.Empty;
		/// <summary>
		/// Starts equal to _persistedHierarchyId so a fresh row is not dirty on this column.
		/// </summary>
		protected int _currentHierarchyId = -1;
		protected string _currentSortOrder = string.Empty;
		protected int _currentDisplayField;
		protected uint _currentFlags;
		protected int _currentParentField;
		protected int _currentFullnameField;
		protected int _currentScreenChooserEntry;
		protected int _currentScreenChooserAll;
		protected int _currentScreenChooserEdit;
		protected string _currentDescription = string.Empty;
		protected int _currentIconId;
		protected short _currentTableNumber;

		#endregion

		#region Constructors

		/// <exclude />
		protected internal ExtraTablesRow(ExtraTablesRowIdxBase idx)
			: base(idx)
		{
			// A null index, as with CreateNew, falls back to the shared table info. A row built
			// from an index reuses the index's TableInfo, so its fields compare equal by == in
			// GetPersistedFieldValue.
			if (idx != null)
			{
				this._tableInfo = idx.TableInfo;
			}
			else
			{
				this._tableInfo = TablesInfo.GetExtraTablesTableInfo();
			}
		}

		#endregion

		#region Factory & Factory Helper Methods

		/// <summary>
		/// Builds an empty row through ClassFactory rather than new, so a registered subclass can
		/// be returned. Every persisted value is its initial default and the key is 0, so the row
		/// is new.
		/// </summary>
		public static ExtraTablesRow CreateNew()
		{
			return (ExtraTablesRow)ClassFactory.Create(typeof(ExtraTablesRow));
		}

		/// <summary>
		/// Loads the row only when the reader holds a non-null key value. Otherwise the empty new
		/// row from CreateNew is returned, so the caller gets a row either way and must test IsNew.
		/// </summary>
		public static ExtraTablesRow GetFromReader(SoDataReader reader, ExtraTablesTableInfo tableInfo)
		{
			ExtraTablesRow row = CreateNew();

			if (reader[tableInfo.ExtraTablesId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ExtraTablesRow> GetFromCustomSearchAsync(
			CustomSearch query,
			CancellationToken cancellationToken = default)
		{
			// Delegates to the search's own loader, which creates the row from the search and runs
			// its restriction.
			return await query.ToExtraTablesRowAsync(cancellationToken);
		}

		/// <summary>
		/// Looks a row up by key. IdxExtraTablesId restricts on ExtraTablesId and also writes the
		/// id into the row's current key, so the row carries the requested id whether or not a
		/// record was found.
		/// </summary>
		public static async Task<ExtraTablesRow> GetFromIdxExtraTablesIdAsync(
			int extraTablesId,
			CancellationToken cancellationToken = default)
		{
			var idx = new IdxExtraTablesId(extraTablesId);
			return await idx.ToExtraTablesRowAsync(cancellationToken);
		}


		#endregion // Factory Helper Methods

		#region Properties

		/// <summary>
		/// Exposes the typed _tableInfo through the base type, and reflects any replacement made by
		/// OnLoad.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return this._tableInfo; }
		}


		/// <summary>
		/// The subclass TableInfo instance, which holds table metadata.
		/// </summary>
		public ExtraTablesTableInfo ExtraTablesTableInfo
		{
			get { return _tableInfo; }
		}

		#endregion // Properties

		#region SetDefaultsAsync, IsDirty

		/// <summary>
		/// Default values are filled in by RowDefaulter according to the given strategy. This row
		/// adds no defaults of its own.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a debug text from the new and dirty markers, the current key and each non-empty
		/// current string column, always leaving a trailing ", ". Example: a CreateNew row with
		/// ExtraTableName "orders" and Name "Orders" gives "ExtraTables [New] [Dirty] (0) orders,
		/// Orders, ". Numeric columns other than the key are never shown.
		/// </summary>
		public override string ToString()
		{
			string inst = "ExtraTables ";

			if (this.IsNew) inst += "[New] ";
			if (this.IsDirty) inst += "[Dirty] ";

			inst += "(" + this.ExtraTablesId.ToString() + ") ";

			// String.Empty checks skip blanks. A null string would still be appended, as an empty
			// piece followed by ", ".
			if (this._currentExtraTableName != String.Empty) inst += this._currentExtraTableName + ", ";
			if (this._currentName != String.Empty) inst += this._currentName + ", ";
			if (this._currentSearchHeader != String.Empty) inst += this._currentSearchHeader + ", ";
			if (this._currentViewEntryHeader != String.Empty) inst += this._currentViewEntryHeader + ", ";
			if (this._currentNewEntryHeader != String.Empty) inst += this._currentNewEntryHeader + ", ";
			if (this._currentEditEntryHeader != String.Empty) inst += this._currentEditEntryHeader + ", ";
			if (this._currentSortOrder != String.Empty) inst += this._currentSortOrder + ", ";
			if (this._currentDescription != String.Empty) inst += this._currentDescription + ", ";

			return inst;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			// The key sent for WHERE clauses is the current id. InnerFieldValuePairs refuses an
			// UPDATE when it differs from the persisted id, so the two agree for updates.
			get { return S.Parameter(Convert.ToInt32(this._currentExtraTablesId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.ExtraTablesId; }
		}

		/// <summary>
		/// Newness depends only on the persisted key. Loading a record with key 0 would make it
		/// look new.
		/// </summary>
		public override bool IsNew
		{
			get { return this._persistedExtraTablesId == 0; }
		}

		/// <summary>
		/// Forces the next save to be an INSERT. Setting the current key to -1 while the persisted
		/// key is 0 also makes IsDirty true, so the row is saved even if no other column changed.
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedExtraTablesId = 0;
			this._currentExtraTablesId = -1;
		}

		/// <summary>
		/// True when any column's current value differs from its persisted one. Strings compare by
		/// value, so setting Name back to its loaded text clears the change. Setting Name from "A"
		/// to "B" and back to "A" leaves the row clean.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return this._currentExtraTablesId != this._persistedExtraTablesId ||
					this._currentExtraTableName != this._persistedExtraTableName ||
					this._currentName != this._persistedName ||
					this._currentSearchHeader != this._persistedSearchHeader ||
					this._currentViewEntryHeader != this._persistedViewEntryHeader ||
					this._currentNewEntryHeader != this._persistedNewEntryHeader ||
					this._currentEditEntryHeader != this._persistedEditEntryHeader ||
					this._currentHierarchyId != this._persistedHierarchyId ||
					this._currentSortOrder != this._persistedSortOrder ||
					this._currentDisplayField != this._persistedDisplayField ||
					this._currentFlags != this._persistedFlags ||
					this._currentParentField != this._persistedParentField ||
					this._currentFullnameField != this._persistedFullnameField ||
					this._currentScreenChooserEntry != this._persistedScreenChooserEntry ||
					this._currentScreenChooserAll != this._persistedScreenChooserAll ||
					this._currentScreenChooserEdit != this._persistedScreenChooserEdit ||
					this._currentDescription != this._persistedDescription ||
					this._currentIconId != this._persistedIconId ||
					this._currentTableNumber != this._persistedTableNumber;
			}
		}

		#endregion

		#region SQL methods

		/// <summary>
		/// Builds the column/value list for the save command. A new row sends all nineteen columns.
		/// A loaded row sends only the columns whose current value differs from the persisted one,
		/// so an unchanged row yields an empty list.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldPairs = new ArgumentParameterCollection();

				// An INSERT sends every column, the key included, and not just the changed ones,
				// quadador defaults never apply to these columns.
				if (this.IsNew)
				{
					fieldPairs[_tableInfo.ExtraTablesId] = S.Parameter(this._currentExtraTablesId);
					fieldPairs[_tableInfo.ExtraTableName] = S.Parameter(this._currentExtraTableName);
					fieldPairs[_tableInfo.Name] = S.Parameter(this._currentName);
					fieldPairs[_tableInfo.SearchHeader] = S.Parameter(this._currentSearchHeader);
					fieldPairs[_tableInfo.ViewEntryHeader] = S.Parameter(this._currentViewEntryHeader);
					fieldPairs[_tableInfo.NewEntryHeader] = S.Parameter(this._currentNewEntryHeader);
					fieldPairs[_tableInfo.EditEntryHeader] = S.Parameter(this._currentEditEntryHeader);
					fieldPairs[_tableInfo.HierarchyId] = S.Parameter(this._currentHierarchyId);
					fieldPairs[_tableInfo.SortOrder] = S.Parameter(this._currentSortOrder);
					fieldPairs[_tableInfo.DisplayField] = S.Parameter(this._currentDisplayField);
					fieldPairs[_tableInfo.Flags] = S.Parameter(this._currentFlags);
					fieldPairs[_tableInfo.ParentField] = S.Parameter(this._currentParentField);
					fieldPairs[_tableInfo.FullnameField] = S.Parameter(this._currentFullnameField);
					fieldPairs[_tableInfo.ScreenChooserEntry] = S.Parameter(this._currentScreenChooserEntry);
					fieldPairs[_tableInfo.ScreenChooserAll] = S.Parameter(this._currentScreenChooserAll);
					fieldPairs[_tableInfo.ScreenChooserEdit] = S.Parameter(this._currentScreenChooserEdit);
					fieldPairs[_tableInfo.Description] = S.Parameter(this._currentDescription);
					fieldPairs[_tableInfo.IconId] = S.Parameter(this._currentIconId);
					// TableNumber is the only column here passed with an extra true argument to
					// S.Parameter. The UPDATE branch does the same.
					fieldPairs[_tableInfo.TableNumber] = S.Parameter(this._currentTableNumber, true);
				}
				else
				{
					// As methods InnerFieldValuePairs and InnerPrimaryKeyValue indicate,
					// primary key values cannot be modified as they are seen as immutable.
					if (this._currentExtraTablesId != this._persistedExtraTablesId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExtraTables.ExtraTablesId) should be the same for an SQL UPDATE command!", true);
					}

					// Example: a loaded row with id 7 where only Name was edited produces a single
					// pair, Name, and the UPDATE touches that column alone.
					if (this._currentExtraTableName != this._persistedExtraTableName)
					{
						fieldPairs[_tableInfo.ExtraTableName] = S.Parameter(this._currentExtraTableName);
					}
					if (this._currentName != this._persistedName)
					{
						fieldPairs[_tableInfo.Name] = S.Parameter(this._currentName);
					}
					if (this._currentSearchHeader != this._persistedSearchHeader)
					{
						fieldPairs[_tableInfo.SearchHeader] = S.Parameter(this._currentSearchHeader);
					}
					if (this._currentViewEntryHeader != this._persistedViewEntryHeader)
					{
						fieldPairs[_tableInfo.ViewEntryHeader] = S.Parameter(this._currentViewEntryHeader);
					}
					if (this._currentNewEntryHeader != this._persistedNewEntryHeader)
					{
						fieldPairs[_tableInfo.NewEntryHeader] = S.Parameter(this._currentNewEntryHeader);
					}
					if (this._currentEditEntryHeader != this._persistedEditEntryHeader)
					{
						fieldPairs[_tableInfo.EditEntryHeader] = S.Parameter(this._currentEditEntryHeader);
					}
					if (this._currentHierarchyId != this._persistedHierarchyId)
					{
						fieldPairs[_tableInfo.HierarchyId] = S.Parameter(this._currentHierarchyId);
					}
					if (this._currentSortOrder != this._persistedSortOrder)
					{
						fieldPairs[_tableInfo.SortOrder] = S.Parameter(this._currentSortOrder);
					}
					if (this._currentDisplayField != this._persistedDisplayField)
					{
						fieldPairs[_tableInfo.DisplayField] = S.Parameter(this._currentDisplayField);
					}
					if (this._currentFlags != this._persistedFlags)
					{
						fieldPairs[_tableInfo.Flags] = S.Parameter(this._currentFlags);
					}
					if (this._currentParentField != this._persistedParentField)
					{
						fieldPairs[_tableInfo.ParentField] = S.Parameter(this._currentParentField);
					}
					if (this._currentFullnameField != this._persistedFullnameField)
					{
						fieldPairs[_tableInfo.FullnameField] = S.Parameter(this._currentFullnameField);
					}
					if (this._currentScreenChooserEntry != this._persistedScreenChooserEntry)
					{
						fieldPairs[_tableInfo.ScreenChooserEntry] = S.Parameter(this._currentScreenChooserEntry);
					}
					if (this._currentScreenChooserAll != this._persistedScreenChooserAll)
					{
						fieldPairs[_tableInfo.ScreenChooserAll] = S.Parameter(this._currentScreenChooserAll);
					}
					if (this._currentScreenChooserEdit != this._persistedScreenChooserEdit)
					{
						fieldPairs[_tableInfo.ScreenChooserEdit] = S.Parameter(this._currentScreenChooserEdit);
					}
					if (this._currentDescription != this._persistedDescription)
					{
						fieldPairs[_tableInfo.Description] = S.Parameter(this._currentDescription);
					}
					if (this._currentIconId != this._persistedIconId)
					{
						fieldPairs[_tableInfo.IconId] = S.Parameter(this._currentIconId);
					}
					if (this._currentTableNumber != this._persistedTableNumber)
					{
						fieldPairs[_tableInfo.TableNumber] = S.Parameter(this._currentTableNumber, true);
					}
				}

				// The collection is freshly built on every get, so each read reflects the row's
				// state at that moment.
				return fieldPairs;
			}
		}

		#endregion

		#region Field access methods

		/// <summary>
		/// Read-only from outside. The key comes from loading, from SetPrimaryKey or from an index.
		/// </summary>
		public virtual int ExtraTablesId { get { return this._currentExtraTablesId; } }
		/// <summary>
		/// These setters only store the value. Changes are found later by comparison in IsDirty, so
		/// no change event or flag is raised here.
		/// </summary>
		public virtual string ExtraTableName { get { return this._currentExtraTableName; } set { if (this._currentExtraTableName != value) { this._currentExtraTableName = value; } } }
		public virtual string Name { get { return this._currentName; } set { if (this._currentName != value) { this._currentName = value; } } }
		public virtual string SearchHeader { get { return this._currentSearchHeader; } set { if (this._currentSearchHeader != value) { this._currentSearchHeader = value; } } }
		public virtual string ViewEntryHeader { get { return this._currentViewEntryHeader; } set { if (this._currentViewEntryHeader != value) { this._currentViewEntryHeader = value; } } }
		public virtual string NewEntryHeader { get { return this._currentNewEntryHeader; } set { if (this._currentNewEntryHeader != value) { this._currentNewEntryHeader = value; } } }
		public virtual string EditEntryHeader { get { return this._currentEditEntryHeader; } set { if (this._currentEditEntryHeader != value) { this._currentEditEntryHeader = value; } } }
		public virtual int HierarchyId { get { return this._currentHierarchyId; } set { if (this._currentHierarchyId != value) { this._currentHierarchyId = value; } } }
		public virtual string SortOrder { get { return this._currentSortOrder; } set { if (this._currentSortOrder != value) { this._currentSortOrder = value; } } }
		public virtual int DisplayField { get { return this._currentDisplayField; } set { if (this._currentDisplayField != value) { this._currentDisplayField = value; } } }
		public virtual uint Flags { get { return this._currentFlags; } set { if (this._currentFlags != value) { this._currentFlags = value; } } }
		public virtual int ParentField { get { return this._currentParentField; } set { if (this._currentParentField != value) { this._currentParentField = value; } } }
		public virtual int FullnameField { get { return this._currentFullnameField; } set { if (this._currentFullnameField != value) { this._currentFullnameField = value; } } }
		public virtual int ScreenChooserEntry { get { return this._currentScreenChooserEntry; } set { if (this._currentScreenChooserEntry != value) { this._currentScreenChooserEntry = value; } } }
		public virtual int ScreenChooserAll { get { return this._currentScreenChooserAll; } set { if (this._currentScreenChooserAll != value) { this._currentScreenChooserAll = value; } } }
		public virtual int ScreenChooserEdit { get { return this._currentScreenChooserEdit; } set { if (this._currentScreenChooserEdit != value) { this._currentScreenChooserEdit = value; } } }
		public virtual string Description { get { return this._currentDescription; } set { if (this._currentDescription != value) { this._currentDescription = value; } } }
		public virtual int IconId { get { return this._currentIconId; } set { if (this._currentIconId != value) { this._currentIconId = value; } } }
		/// <summary>
		/// Short, matching the short cast in OnLoad and the indexer.
		/// </summary>
		public virtual short TableNumber { get { return this._currentTableNumber; } set { if (this._currentTableNumber != value) { this._currentTableNumber = value; } } }

		#endregion

		#region Common methods

		/// <summary>
		/// Discards every edit, including a changed key, by copying each persisted value into its
		/// current field. After this IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			this._currentExtraTablesId = this._persistedExtraTablesId;
			this._currentExtraTableName = this._persistedExtraTableName;
			this._currentName = this._persistedName;
			this._currentSearchHeader = this._persistedSearchHeader;
			this._currentViewEntryHeader = this._persistedViewEntryHeader;
			this._currentNewEntryHeader = this._persistedNewEntryHeader;
			this._currentEditEntryHeader = this._persistedEditEntryHeader;
			this._currentHierarchyId = this._persistedHierarchyId;
			this._currentSortOrder = this._persistedSortOrder;
			this._currentDisplayField = this._persistedDisplayField;
			this._currentFlags = this._persistedFlags;
			this._currentParentField = this._persistedParentField;
			this._currentFullnameField = this._persistedFullnameField;
			this._currentScreenChooserEntry = this._persistedScreenChooserEntry;
			this._currentScreenChooserAll = this._persistedScreenChooserAll;
			this._currentScreenChooserEdit = this._persistedScreenChooserEdit;
			this._currentDescription = this._persistedDescription;
			this._currentIconId = this._persistedIconId;
			this._currentTableNumber = this._persistedTableNumber;
		}


		/// <summary>
		/// Reads every column with a direct cast, so each reader value must already be of the exact
		/// type. A DBNull or a differently typed number throws InvalidCastException. The passed
		/// TableInfo must be an ExtraTablesTableInfo, or the first cast throws.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			this._tableInfo = (ExtraTablesTableInfo)tableInfo;

			this._persistedExtraTablesId
				= (int)reader[this._tableInfo.ExtraTablesId];
			this._persistedExtraTableName
				= (string)reader[this._tableInfo.ExtraTableName];
			this._persistedName
				= (string)reader[this._tableInfo.Name];
			this._persistedSearchHeader
				= (string)reader[this._tableInfo.SearchHeader];
			this._persistedViewEntryHeader
				= (string)reader[this._tableInfo.ViewEntryHeader];
			this._persistedNewEntryHeader
				= (string)reader[this._tableInfo.NewEntryHeader];
			this._persistedEditEntryHeader
				= (string)reader[this._tableInfo.EditEntryHeader];
			this._persistedHierarchyId
				= (int)reader[this._tableInfo.HierarchyId];
			this._persistedSortOrder
				= (string)reader[this._tableInfo.SortOrder];
			this._persistedDisplayField
				= (int)reader[this._tableInfo.DisplayField];
			// Flags must come back from the reader as a boxed uint.
			this._persistedFlags
				= (uint)reader[_tableInfo.Flags];
			this._persistedParentField
				= (int)reader[this._tableInfo.ParentField];
			this._persistedFullnameField
				= (int)reader[this._tableInfo.FullnameField];
			this._persistedScreenChooserEntry
				= (int)reader[this._tableInfo.ScreenChooserEntry];
			this._persistedScreenChooserAll
				= (int)reader[this._tableInfo.ScreenChooserAll];
			this._persistedScreenChooserEdit
				= (int)reader[this._tableInfo.ScreenChooserEdit];
			this._persistedDescription
				= (string)reader[this._tableInfo.Description];
			this._persistedIconId
				= (int)reader[this._tableInfo.IconId];
			this._persistedTableNumber
				= (short)reader[this._tableInfo.TableNumber];

			// Copies the freshly read values into the current set, so a just-loaded row is neither
			// new, if its key is non-zero, nor dirty.
			this.Reset();
		}

		/// <summary>
		/// Sets only the current key. Until OnSavedAsync copies it over, the persisted key still
		/// decides IsNew.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			this._currentExtraTablesId = primaryKey;
		}

		/// <summary>
		/// Adds nothing to the base save step. It is kept as an override point for the save
		/// pipeline.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a successful INSERT or UPDATE the current values become the persisted ones, so the
		/// row turns clean and, with a non-zero key, no longer new. On failure or for other SQL
		/// types the edits stay pending. This runs before the base call, so the base already sees
		/// the updated state.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (this.SqlType == SqlType.IsInsert ||
					this.SqlType == SqlType.IsUpdate)
				{
					this._persistedExtraTablesId = this._currentExtraTablesId;
					this._persistedExtraTableName = this._currentExtraTableName;
					this._persistedName = this._currentName;
					this._persistedSearchHeader = this._currentSearchHeader;
					this._persistedViewEntryHeader = this._currentViewEntryHeader;
					this._persistedNewEntryHeader = this._currentNewEntryHeader;
					this._persistedEditEntryHeader = this._currentEditEntryHeader;
					this._persistedHierarchyId = this._currentHierarchyId;
					this._persistedSortOrder = this._currentSortOrder;
					this._persistedDisplayField = this._currentDisplayField;
					this._persistedFlags = this._currentFlags;
					this._persistedParentField = this._currentParentField;
					this._persistedFullnameField = this._currentFullnameField;
					this._persistedScreenChooserEntry = this._currentScreenChooserEntry;
					this._persistedScreenChooserAll = this._currentScreenChooserAll;
					this._persistedScreenChooserEdit = this._currentScreenChooserEdit;
					this._persistedDescription = this._currentDescription;
					this._persistedIconId = this._currentIconId;
					this._persistedTableNumber = this._currentTableNumber;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Hands every current field to the validator by reference together with its column
		/// metadata, so the validator can read and rewrite each value in place. The key is
		/// included.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref this._currentExtraTablesId, this._tableInfo.ExtraTablesId);
			rowValidator.ValidateField(ref this._currentExtraTableName, this._tableInfo.ExtraTableName);
			rowValidator.ValidateField(ref this._currentName, this._tableInfo.Name);
			rowValidator.ValidateField(ref this._currentSearchHeader, this._tableInfo.SearchHeader);
			rowValidator.ValidateField(ref this._currentViewEntryHeader, this._tableInfo.ViewEntryHeader);
			rowValidator.ValidateField(ref this._currentNewEntryHeader, this._tableInfo.NewEntryHeader);
			rowValidator.ValidateField(ref this._currentEditEntryHeader, this._tableInfo.EditEntryHeader);
			rowValidator.ValidateField(ref this._currentHierarchyId, this._tableInfo.HierarchyId);
			rowValidator.ValidateField(ref this._currentSortOrder, this._tableInfo.SortOrder);
			rowValidator.ValidateField(ref this._currentDisplayField, this._tableInfo.DisplayField);
			rowValidator.ValidateField(ref this._currentFlags, this._tableInfo.Flags);
			rowValidator.ValidateField(ref this._currentParentField, this._tableInfo.ParentField);
			rowValidator.ValidateField(ref this._currentFullnameField, this._tableInfo.FullnameField);
			rowValidator.ValidateField(ref this._currentScreenChooserEntry, this._tableInfo.ScreenChooserEntry);
			rowValidator.ValidateField(ref this._currentScreenChooserAll, this._tableInfo.ScreenChooserAll);
			rowValidator.ValidateField(ref this._currentScreenChooserEdit, this._tableInfo.ScreenChooserEdit);
			rowValidator.ValidateField(ref this._currentDescription, this._tableInfo.Description);
			rowValidator.ValidateField(ref this._currentIconId, this._tableInfo.IconId);
			rowValidator.ValidateField(ref this._currentTableNumber, this._tableInfo.TableNumber);
		}

		#endregion

		#region AccessCheckerMethods

		#endregion

		#region Factory Helper Methods

		/// <summary>
		/// Blocking counterpart of GetFromCustomSearchAsync. It returns whatever row the search's
		/// loader builds.
		/// </summary>
		public static ExtraTablesRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToExtraTablesRow();
		}

		#endregion

		#region Idx and idx result classes

		/// <summary>
		/// Base for every lookup on this table. It ties the query to the shared table info and
		/// turns itself into a loaded row or row collection. The implicit conversions mean
		/// assigning an index to an ExtraTablesRow variable runs a database load.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ExtraTablesRowIdxBase : IdxBase<ExtraTablesTableInfo>
		{
			/// <summary>
			/// The implicit conversion triggers a blocking load through ToExtraTablesRow.
			/// </summary>
			public static implicit operator ExtraTablesRow(ExtraTablesRowIdxBase pThis)
			{
			    return pThis.ToExtraTablesRow();
			}

			public static implicit operator ExtraTablesRows(ExtraTablesRowIdxBase pThis)
			{
			    return pThis.ToExtraTablesRows();
			}

			/// <summary>
			/// Every index gets the shared table info, which the row constructor then copies.
			/// </summary>
			protected ExtraTablesRowIdxBase()
				: base(TablesInfo.GetExtraTablesTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public ExtraTablesTableInfo ExtraTablesTableInfo { get { return this.TableInfo; } }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ExtraTablesRow> ToExtraTablesRowAsync(
				CancellationToken cancellationToken = default)
			{
				// A null handler means the row is loaded without a per-row load callback.
				return await ToExtraTablesRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ExtraTablesRow> ToExtraTablesRowAsync(ITableRowLoadHandler handler,
				CancellationToken cancellationToken = default)
			{
				// ClassFactory calls the row constructor that takes this index, so the row shares
				// the index's TableInfo, and RowLoadAsync then fills the row from the query.
				ExtraTablesRow row = (ExtraTablesRow)ClassFactory.Create(typeof(ExtraTablesRow),
					new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ExtraTablesRows> ToExtraTablesRowsAsync(
				CancellationToken cancellationToken = default)
			{
				return await ToExtraTablesRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ExtraTablesRows> ToExtraTablesRowsAsync(
				ITableRowLoadHandlerFactory tableRowHandlerFactory,
				CancellationToken cancellationToken = default)
			{
				// The collection is built around this index and loads all matching rows at once.
				ExtraTablesRows rows = new ExtraTablesRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Blocking path that mirrors ToExtraTablesRowAsync step for step, with RowLoad in
			/// place of RowLoadAsync.
			/// </summary>
			public ExtraTablesRow ToExtraTablesRow()
			{
				return this.ToExtraTablesRow((ITableRowLoadHandler)null);
			}

			public ExtraTablesRow ToExtraTablesRow(ITableRowLoadHandler handler)
			{
				// Same factory call as the async path, so both paths yield the same row type.
				ExtraTablesRow row = (ExtraTablesRow)ClassFactory.Create(typeof(ExtraTablesRow),
					new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public ExtraTablesRows ToExtraTablesRows()
			{
				return this.ToExtraTablesRows((ITableRowLoadHandlerFactory)null);
			}

			/// <summary>
			/// Blocking path that mirrors ToExtraTablesRowsAsync, with RowsLoad.
			/// </summary>
			public ExtraTablesRows ToExtraTablesRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ExtraTablesRows rows = new ExtraTablesRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Adds no members. It is the common parent of the concrete index classes IdxExtraTablesId
		/// and CustomSearch.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ExtraTablesRowIdx : ExtraTablesRowIdxBase
		{
		}

		/// <summary>
		/// Finds the single row with a given key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxExtraTablesId : ExtraTablesRowIdx
		{
			/// <summary>
			/// The key searched for. It is set once in the constructor.
			/// </summary>
			int _extraTablesId;

			public IdxExtraTablesId(int extraTablesId)
			{
				this._extraTablesId = extraTablesId;
			}

			/// <summary>
			/// Writes the searched key into the row's current key field directly, bypassing the
			/// read-only property.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ExtraTablesRow)baseRow)._currentExtraTablesId = this._extraTablesId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Produces the restriction ExtraTablesId = @id, with the key sent as a
					// parameter.
					return this.TableInfo.ExtraTablesId.Equal(S.Parameter(this._extraTablesId));
				}
			}
		}

		/// <summary>
		/// Free-form search where the caller builds the restriction and sort order. It writes
		/// nothing into the rows it loads.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ExtraTablesRowIdx
		{
			/// <summary>
			/// Null until the caller sets it or calls RestrictionAnd or RestrictionOr.
			/// InnerRestriction passes the null on as it is.
			/// </summary>
			private Restriction
				_restriction;

			/// <summary>
			/// Created once in the constructor. The OrderBy property exposes it to be filled but
			/// never replaces it.
			/// </summary>
			private OrderBy
				_orderBy;

			public CustomSearch()
				: base()
			{
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Deliberately empty: unlike IdxExtraTablesId, a free search has no key to write into
			/// the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return this._restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return this._orderBy;
				}
			}

			public Restriction Restriction
			{
				get { return this._restriction; }
				// Replaces any restriction built so far with RestrictionAnd or RestrictionOr.
				set { this._restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return this._orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				//
				// Avoid nasty bug: 'restriction'.And(rightHandSide) alters 'restriction'
				// and it returns the new 'restriction'. When this function is called, this 
				// side-effect is not intended, so we circumvent it by saying that: 
				// 1. WHEN _restriction IS NULL ==> _restriction := rightHandSide
				// 2. Otherwise ==> _restriction := _restriction.And(rightHandSide)
				//
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
				}
				else
				{
					this._restriction = this._restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Calls combine left to right. For example, RestrictionAnd(a) followed by
			/// RestrictionOr(b) yields a.Or(b), and a further RestrictionAnd(c) applies And to that
			/// result.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				//
				// See comment in function 'RestrictionAnd'
				//
				if (this._restriction == null)
				{
					this._restriction = rightHandSide;
				}
				else
				{
					this._restriction = this._restriction.Or(rightHandSide);
				}
			}

		}
		#endregion
	}
}
