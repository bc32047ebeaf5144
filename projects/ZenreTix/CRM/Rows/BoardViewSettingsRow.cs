/*
 * Maps one record of the board view settings table to an object that keeps two copies of every
 * column: the values last read from or written to the database, and the values being edited.
 * Loading from a reader fills the persisted copy and then copies it into the current one. Property
 * setters and the name-based indexer change only the current copy. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide whether to write and what to write, and a
 * successful insert or update copies current back to persisted. A zero persisted primary key marks
 * the row as new, and nested index classes turn a search (by primary key, or by a custom
 * restriction and order) into a loaded row or row collection.
 */
using System;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.DDM;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Any new column must be added to both field sets and to every switch and list below (indexer,
	/// InternalSetValue, GetPersistedFieldValue, IsPersistedFieldValueKnown, IsDirty,
	/// InnerFieldValuePairs, Reset, OnLoad, OnSavedAsync, Validate). A step that misses it silently
	/// skips that column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class BoardViewSettingsRow: TableRowBase
	{
		/// <summary>
		/// Column descriptors for the table. They come from the index passed to the constructor, or
		/// from the shared descriptor when none is given, and OnLoad replaces them with the
		/// descriptor the reader was read with. All field-right checks and parameter keys go
		/// through this object.
		/// </summary>
		private BoardViewSettingsTableInfo _tableInfo;
/// <summary>
/// Values as last known in the database. Only OnLoad, SetRowAsNew and a successful save in
/// OnSavedAsync set them, and a zero _persistedBoardViewSettingsId is what IsNew tests. String
/// columns start as empty rather than null, so comparisons and ToString never meet null on a fresh
/// row.
/// </summary>
protected int _persistedBoardViewSettingsId;
		protected int _persistedSelectionId;
		protected int _persistedAssociateId;
		protected BoardViewEntityType _persistedEntityType;
		protected string _persistedGroupBy = string.Empty;
		protected string _persistedSubGroupBy = string.Empty;
		protected string _persistedSortBy = string.Empty;
		protected short _persistedSortDesc;
		protected short _persistedHideEmptyGroups;
		protected string _persistedSumBy = string.Empty;
		protected string _persistedColorBy = string.Empty;
		protected string _persistedFilters = string.Empty;
		protected string _persistedSettings = string.Empty;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Working values that the properties read and write. Reset copies the persisted set over
		/// them, and IsDirty and InnerFieldValuePairs compare each one with its persisted twin.
		/// </summary>
		protected int _currentBoardViewSettingsId;
		protected int _currentSelectionId;
		protected int _currentAssociateId;
		protected BoardViewEntityType _currentEntityType;
		protected string _currentGroupBy = string.Empty;
		protected string _currentSubGroupBy = string.Empty;
		protected string _currentSortBy = string.Empty;
		protected short _currentSortDesc;
		protected short _currentHideEmptyGroups;
		protected string _currentSumBy = string.Empty;
		protected string _currentColorBy = string.Empty;
		protected string _currentFilters = string.Empty;
		protected string _currentSettings = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;


/// <summary>
/// Gives access to columns by name. The name is lower-cased and stripped of underscores before
/// matching, so "Board_View_Settings_Id", "BOARDVIEWSETTINGSID" and "boardViewSettingsId" all reach
/// the same case. A null name throws NullReferenceException at ToLowerInvariant before any
/// matching.
/// </summary>
public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// Values come from the public properties, so they are the current, possibly
					// unsaved values, boxed with the column's own type.
					case "boardviewsettingsid": return BoardViewSettingsId;
					case "selectionid": return SelectionId;
					case "associateid": return AssociateId;
					case "entitytype": return EntityType;
					case "groupby": return GroupBy;
					case "subgroupby": return SubGroupBy;
					case "sortby": return SortBy;
					case "sortdesc": return SortDesc;
					case "hideemptygroups": return HideEmptyGroups;
					case "sumby": return SumBy;
					case "colorby": return ColorBy;
					case "filters": return Filters;
					case "settings": return Settings;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
			    }

				// The getter's switch has no default branch, so this throw after it handles every
				// name that matched no case.
				throw new ArgumentException("Unknown field: " + fieldName);
			} 

			set
			{
				// Values are unboxed with explicit casts, so the boxed type must match the column
				// exactly. For example, a boxed int given for SortDesc, which is a short, throws
				// InvalidCastException instead of being converted. Assignments go through the
				// public properties, so an override of a property also applies here.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The primary key is never writable by name. It changes only through
					// SetPrimaryKey, SetRowAsNew, Reset, OnLoad or an IdxBoardViewSettingsId
					// search.
					case "boardviewsettingsid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "selectionid": SelectionId = (int)value;
						break;
					case "associateid": AssociateId = (int)value;
						break;
					case "entitytype": EntityType = (BoardViewEntityType)value;
						break;
					case "groupby": GroupBy = (string)value;
						break;
					case "subgroupby": SubGroupBy = (string)value;
						break;
					case "sortby": SortBy = (string)value;
						break;
					case "sortdesc": SortDesc = (short)value;
						break;
					case "hideemptygroups": HideEmptyGroups = (short)value;
						break;
					case "sumby": SumBy = (string)value;
						break;
					case "colorby": ColorBy = (string)value;
						break;
					case "filters": Filters = (string)value;
						break;
					case "settings": Settings = (string)value;
						break;
					case "registered": Registered = (DateTime)value;
						break;
					case "registeredassociateid": RegisteredAssociateId = (int)value;
						break;
					case "updated": Updated = (DateTime)value;
						break;
					case "updatedassociateid": UpdatedAssociateId = (int)value;
						break;
					case "updatedcount": UpdatedCount = (short)value;
						break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Offers the base class the same name mapping and casting rules as the indexer setter. The
		/// two switches must be kept identical, or setting by name behaves differently depending on
		/// the entry point.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "boardviewsettingsid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "selectionid": SelectionId = (int)value;
						break;
					case "associateid": AssociateId = (int)value;
						break;
					case "entitytype": EntityType = (BoardViewEntityType)value;
						break;
					case "groupby": GroupBy = (string)value;
						break;
					case "subgroupby": SubGroupBy = (string)value;
						break;
					case "sortby": SortBy = (string)value;
						break;
					case "sortdesc": SortDesc = (short)value;
						break;
					case "hideemptygroups": HideEmptyGroups = (short)value;
						break;
					case "sumby": SumBy = (string)value;
						break;
					case "colorby": ColorBy = (string)value;
						break;
					case "filters": Filters = (string)value;
						break;
					case "settings": Settings = (string)value;
						break;
					case "registered": Registered = (DateTime)value;
						break;
					case "registeredassociateid": RegisteredAssociateId = (int)value;
						break;
					case "updated": Updated = (DateTime)value;
						break;
					case "updatedassociateid": UpdatedAssociateId = (int)value;
						break;
					case "updatedcount": UpdatedCount = (short)value;
						break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
		}

		/// <summary>
		/// Returns the database-side value of a column, not the edited one. A saved row answers
		/// only for fields whose parent is this exact TableInfo instance, while a new row accepts
		/// any field whose parent passes IsSameTable. When the field right does not allow Read, the
		/// column's typed default (0, empty string, MinValue or default enum) comes back instead of
		/// the value.
		/// </summary>
		public override Object GetPersistedFieldValue(FieldInfo field)
		{

			// Example: on a loaded row, a field from a different TableInfo instance of the same
			// table fails the first test and yields null. The same field on a new row passes the
			// IsSameTable test.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{

				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "boardviewsettingsid": 
						// Every case follows one pattern: ask the field rights for this column,
						// then return either the persisted value or a default boxed with the
						// column's own type, such as (short)0 for short columns. A caller that
						// unboxes by column type therefore works for hidden values too.
						if (_sentries.FieldRight(_tableInfo.BoardViewSettingsId).CanDo(EFieldRight.Read))
							return _persistedBoardViewSettingsId;
						else
							return 0;
					case "selectionid": 
						if (_sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read))
							return _persistedSelectionId;
						else
							return 0;
					case "associateid": 
						if (_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read))
							return _persistedAssociateId;
						else
							return 0;
					case "entitytype": 
						if (_sentries.FieldRight(_tableInfo.EntityType).CanDo(EFieldRight.Read))
							return _persistedEntityType;
						else
							return default(BoardViewEntityType);
					case "groupby": 
						if (_sentries.FieldRight(_tableInfo.GroupBy).CanDo(EFieldRight.Read))
							return _persistedGroupBy;
						else
							return string.Empty;
					case "subgroupby": 
						if (_sentries.FieldRight(_tableInfo.SubGroupBy).CanDo(EFieldRight.Read))
							return _persistedSubGroupBy;
						else
							return string.Empty;
					case "sortby": 
						if (_sentries.FieldRight(_tableInfo.SortBy).CanDo(EFieldRight.Read))
							return _persistedSortBy;
						else
							return string.Empty;
					case "sortdesc": 
						if (_sentries.FieldRight(_tableInfo.SortDesc).CanDo(EFieldRight.Read))
							return _persistedSortDesc;
						else
							return (short)0;
					case "hideemptygroups": 
						if (_sentries.FieldRight(_tableInfo.HideEmptyGroups).CanDo(EFieldRight.Read))
							return _persistedHideEmptyGroups;
						else
							return (short)0;
					case "sumby": 
						if (_sentries.FieldRight(_tableInfo.SumBy).CanDo(EFieldRight.Read))
							return _persistedSumBy;
						else
							return string.Empty;
					case "colorby": 
						if (_sentries.FieldRight(_tableInfo.ColorBy).CanDo(EFieldRight.Read))
							return _persistedColorBy;
						else
							return string.Empty;
					case "filters": 
						if (_sentries.FieldRight(_tableInfo.Filters).CanDo(EFieldRight.Read))
							return _persistedFilters;
						else
							return string.Empty;
					case "settings": 
						if (_sentries.FieldRight(_tableInfo.Settings).CanDo(EFieldRight.Read))
							return _persistedSettings;
						else
							return string.Empty;
					case "registered": 
						if (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
							return _persistedRegistered;
						else
							return DateTime.MinValue;
					case "registeredassociateid": 
						if (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
							return _persistedRegisteredAssociateId;
						else
							return 0;
					case "updated": 
						if (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
							return _persistedUpdated;
						else
							return DateTime.MinValue;
					case "updatedassociateid": 
						if (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
							return _persistedUpdatedAssociateId;
						else
							return 0;
					case "updatedcount": 
						if (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
							return _persistedUpdatedCount;
						else
							return (short)0;

					// Unlike IsPersistedFieldValueKnown, an unknown name inside the accepted table
					// throws here.
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Null means the field failed the table test. A hidden value never comes back as null,
			// because it is always a typed default.
			return null;
		}

		/// <summary>
		/// Tells whether GetPersistedFieldValue would give the real persisted value. It is true
		/// only when the field passes the same table test and the Read right is granted for that
		/// column.
		/// </summary>
		public override Boolean IsPersistedFieldValueKnown(FieldInfo field)
		{

			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{

				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "boardviewsettingsid" : return _sentries.FieldRight(_tableInfo.BoardViewSettingsId).CanDo(EFieldRight.Read);
					case "selectionid" : return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read);
					case "associateid" : return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
					case "entitytype" : return _sentries.FieldRight(_tableInfo.EntityType).CanDo(EFieldRight.Read);
					case "groupby" : return _sentries.FieldRight(_tableInfo.GroupBy).CanDo(EFieldRight.Read);
					case "subgroupby" : return _sentries.FieldRight(_tableInfo.SubGroupBy).CanDo(EFieldRight.Read);
					case "sortby" : return _sentries.FieldRight(_tableInfo.SortBy).CanDo(EFieldRight.Read);
					case "sortdesc" : return _sentries.FieldRight(_tableInfo.SortDesc).CanDo(EFieldRight.Read);
					case "hideemptygroups" : return _sentries.FieldRight(_tableInfo.HideEmptyGroups).CanDo(EFieldRight.Read);
					case "sumby" : return _sentries.FieldRight(_tableInfo.SumBy).CanDo(EFieldRight.Read);
					case "colorby" : return _sentries.FieldRight(_tableInfo.ColorBy).CanDo(EFieldRight.Read);
					case "filters" : return _sentries.FieldRight(_tableInfo.Filters).CanDo(EFieldRight.Read);
					case "settings" : return _sentries.FieldRight(_tableInfo.Settings).CanDo(EFieldRight.Read);
					case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			// Reached for fields that fail the table test and for unknown names of this table;
			// both give false here instead of an exception.
			return false;
		}

		/// <summary>
		/// Internal constructor that should only be used by framework.
		/// </summary>
		/// <param name="idx">An instance of a Idx class.</param>
		internal protected BoardViewSettingsRow(BoardViewSettingsRowIdxBase idx): base(idx)
		{
			// A null index is allowed and gives a plain new row. The table info then comes from
			// the shared descriptor instead of from a search.
			if (idx !=null)
			{
				_tableInfo = idx.TableInfo;	
			}else{
				_tableInfo = TablesInfo.GetBoardViewSettingsTableInfo();
			}
		}

		/// <summary>
		/// Do not use this: will be removed in near future.
		/// Use new BoardViewSettingsRow(null) instead.
		/// </summary>
		public static BoardViewSettingsRow CreateNew()
		{
			
			// The instance comes from ClassFactory and is cast, so a factory result that is not a
			// BoardViewSettingsRow throws InvalidCastException.
			return (BoardViewSettingsRow) ClassFactory.Create(typeof(BoardViewSettingsRow));
		}

		/// <summary>
		/// Gets instance of BoardViewSettingsRow from a reader.
		/// </summary>
		/// <param name="reader">Reader to use when instansiating.</param>
		/// <param name="tableInfo">TableInfo object.</param>
		/// <returns>An TableRow instance initialized with the values from the reader.</returns>
		public static BoardViewSettingsRow GetFromReader(SoDataReader reader, BoardViewSettingsTableInfo tableInfo)
		{
			
			var row = CreateNew();
			// A null primary key in the reader leaves the row unloaded, and so new. Otherwise Load
			// fills it from the reader using the given column descriptors.
			if (reader[tableInfo.BoardViewSettingsId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		/// <summary>
		/// Delegates to the search's own row conversion. The attribute marks the method for
		/// generation of a synchronous counterpart.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<BoardViewSettingsRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToBoardViewSettingsRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns an instance of BoardViewSettingsRow from the primary key (BoardViewSettingsTable.BoardViewSettingsId).
		/// </summary>
		/// <param name="boardViewSettingsId">The primary key to use.</param>
		/// <returns>An instance of BoardViewSettingsRow.</returns>
		public static async Task<BoardViewSettingsRow> GetFromIdxBoardViewSettingsIdAsync(int boardViewSettingsId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Builds a primary key search whose restriction matches BoardViewSettingsId exactly.
			// Its UpdateRow writes the id into a row's current value.
			BoardViewSettingsRow.IdxBoardViewSettingsId idx = new BoardViewSettingsRow.IdxBoardViewSettingsId(boardViewSettingsId);

			return await idx.ToBoardViewSettingsRowAsync(cancellationToken);
		}


		/// <summary>
		/// The table information.
		/// </summary>
		/// <returns>The table information.</returns> 
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// The table information.
		/// </summary>
		/// <returns>The table information.</returns> 
		public BoardViewSettingsTableInfo BoardViewSettingsTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Filling default values is handed entirely to RowDefaulter with the chosen strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}


		/// <summary>
		/// Builds a debug label: the table name, the [New] and [Dirty] flags, the current id in
		/// brackets, then each non-empty current text column from GroupBy to Settings followed by
		/// ", ". Example: a loaded, unedited row with id 12, GroupBy "Stage" and all other texts
		/// empty gives "BoardViewSettings (12) Stage, ", trailing separator included.
		/// </summary>
		public override string ToString()
		{
			string retVal = "BoardViewSettings ";

			if (IsNew)
				retVal += "[New] ";

			if (IsDirty)
				retVal += "[Dirty] ";

				// The id is always printed, even for a new row, where it is 0, or -1 after
				// SetRowAsNew.
				retVal += "(" + BoardViewSettingsId.ToString() + ") ";

		 	
// The test is against string.Empty only. A null value, which the property setters accept, is
// therefore not skipped and adds a bare ", ".
if (_currentGroupBy != string.Empty)
				retVal = retVal + _currentGroupBy +", ";
					

			
		 	
if (_currentSubGroupBy != string.Empty)
				retVal = retVal + _currentSubGroupBy +", ";
					

			
		 	
if (_currentSortBy != string.Empty)
				retVal = retVal + _currentSortBy +", ";
					

			
		 	
if (_currentSumBy != string.Empty)
				retVal = retVal + _currentSumBy +", ";
					

			
		 	
if (_currentColorBy != string.Empty)
				retVal = retVal + _currentColorBy +", ";
					

			
		 	
if (_currentFilters != string.Empty)
				retVal = retVal + _currentFilters +", ";
					

			
		 	
if (_currentSettings != string.Empty)
				retVal = retVal + _currentSettings +", ";
					

			return retVal;
		}
		
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key value for the row's own SQL comes from the current id, which
				// InnerFieldValuePairs requires to equal the persisted id during an update.
				return S.Parameter(Convert.ToInt32(_currentBoardViewSettingsId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
					return _tableInfo.BoardViewSettingsId;
			}
		}

		public override Boolean IsNew
		{
			// A row counts as new until its persisted id is non-zero, which happens on load or
			// after a successful save; the current id plays no part.
			get {return _persistedBoardViewSettingsId == 0;}
		}


		/// <summary>
		/// Zeroing the persisted id makes IsNew true. Putting -1 in the current id makes it differ
		/// from the persisted 0, so IsDirty is true at once even when nothing else changed. All
		/// other persisted values are kept.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedBoardViewSettingsId = 0;
			_currentBoardViewSettingsId = -1;
			
		}

		public override Boolean IsDirty
		{
			// Stops at the first column whose current value differs from its persisted one;
			// strings compare by value through !=. A freshly loaded row is clean because OnLoad
			// ends with Reset.
			get
			{
				if(_currentBoardViewSettingsId != _persistedBoardViewSettingsId) return true;
				if(_currentSelectionId != _persistedSelectionId) return true;
				if(_currentAssociateId != _persistedAssociateId) return true;
				if(_currentEntityType != _persistedEntityType) return true;
				if(_currentGroupBy != _persistedGroupBy) return true;
				if(_currentSubGroupBy != _persistedSubGroupBy) return true;
				if(_currentSortBy != _persistedSortBy) return true;
				if(_currentSortDesc != _persistedSortDesc) return true;
				if(_currentHideEmptyGroups != _persistedHideEmptyGroups) return true;
				if(_currentSumBy != _persistedSumBy) return true;
				if(_currentColorBy != _persistedColorBy) return true;
				if(_currentFilters != _persistedFilters) return true;
				if(_currentSettings != _persistedSettings) return true;
				if(_currentRegistered != _persistedRegistered) return true;
				if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) return true;
				if(_currentUpdated != _persistedUpdated) return true;
				if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) return true;
				if(_currentUpdatedCount != _persistedUpdatedCount) return true;
				return false;
			}
		}

		/// <summary>
		/// Produces the column-to-value pairs for the SQL. A new row sends every column, including
		/// the current id, while a saved row sends only the columns whose current value differs
		/// from the persisted one. Example: a loaded row where only SortBy changed from "a" to "b"
		/// yields a collection holding just SortBy, and an unchanged loaded row yields an empty
		/// one.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var retVal = new ArgumentParameterCollection();

				if (IsNew)
				{					
					retVal[_tableInfo.BoardViewSettingsId] = S.Parameter(_currentBoardViewSettingsId);
					retVal[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
					retVal[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
					retVal[_tableInfo.EntityType] = S.Parameter(_currentEntityType, true);
					retVal[_tableInfo.GroupBy] = S.Parameter(_currentGroupBy);
					retVal[_tableInfo.SubGroupBy] = S.Parameter(_currentSubGroupBy);
					retVal[_tableInfo.SortBy] = S.Parameter(_currentSortBy);
					retVal[_tableInfo.SortDesc] = S.Parameter(_currentSortDesc, true);
					retVal[_tableInfo.HideEmptyGroups] = S.Parameter(_currentHideEmptyGroups, true);
					retVal[_tableInfo.SumBy] = S.Parameter(_currentSumBy);
					retVal[_tableInfo.ColorBy] = S.Parameter(_currentColorBy);
					retVal[_tableInfo.Filters] = S.Parameter(_currentFilters);
					retVal[_tableInfo.Settings] = S.Parameter(_currentSettings);
					retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					retVal[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update addresses the row by its key, and a changed current id would point
					// the statement at another record. The key is therefore checked here and is
					// never among the updated pairs.
					if(_currentBoardViewSettingsId != _persistedBoardViewSettingsId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. BoardViewSettings.BoardViewSettingsId) should be the same for an SQL UPDATE command!", true);

					if(_currentSelectionId != _persistedSelectionId) 
						retVal[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);

					if(_currentAssociateId != _persistedAssociateId) 
						retVal[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);

					if(_currentEntityType != _persistedEntityType) 
						retVal[_tableInfo.EntityType] = S.Parameter(_currentEntityType, true);

					if(_currentGroupBy != _persistedGroupBy) 
						retVal[_tableInfo.GroupBy] = S.Parameter(_currentGroupBy);

					if(_currentSubGroupBy != _persistedSubGroupBy) 
						retVal[_tableInfo.SubGroupBy] = S.Parameter(_currentSubGroupBy);

					if(_currentSortBy != _persistedSortBy) 
						retVal[_tableInfo.SortBy] = S.Parameter(_currentSortBy);

					if(_currentSortDesc != _persistedSortDesc) 
						retVal[_tableInfo.SortDesc] = S.Parameter(_currentSortDesc, true);

					if(_currentHideEmptyGroups != _persistedHideEmptyGroups) 
						retVal[_tableInfo.HideEmptyGroups] = S.Parameter(_currentHideEmptyGroups, true);

					if(_currentSumBy != _persistedSumBy) 
						retVal[_tableInfo.SumBy] = S.Parameter(_currentSumBy);

					if(_currentColorBy != _persistedColorBy) 
						retVal[_tableInfo.ColorBy] = S.Parameter(_currentColorBy);

					if(_currentFilters != _persistedFilters) 
						retVal[_tableInfo.Filters] = S.Parameter(_currentFilters);

					if(_currentSettings != _persistedSettings) 
						retVal[_tableInfo.Settings] = S.Parameter(_currentSettings);

					if(_currentRegistered != _persistedRegistered) 
						retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);

					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 
						retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

					if(_currentUpdated != _persistedUpdated) 
						retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);

					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 
						retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

					if(_currentUpdatedCount != _persistedUpdatedCount) 
						retVal[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

				}

				return retVal;
			}
		}

		/// <summary>
		/// Read-only on purpose. The value changes only through SetPrimaryKey, SetRowAsNew, Reset,
		/// OnLoad or an id search's UpdateRow.
		/// </summary>
		public virtual int BoardViewSettingsId
		{
			get
			{
				return _currentBoardViewSettingsId;
			}
		}

		/// <summary>
		/// Like every setter below, it stores the value only when it differs and has no other side
		/// effect. Dirtiness is worked out later by comparing with the persisted copy, so setting a
		/// value back to its persisted value makes the column clean again.
		/// </summary>
		public virtual int SelectionId
		{
			set 
			{
				if (_currentSelectionId != value)
				{
					
					_currentSelectionId = value;
				}
			}
			get
			{
				return _currentSelectionId;
			}
		}

		public virtual int AssociateId
		{
			set 
			{
				if (_currentAssociateId != value)
				{
					
					_currentAssociateId = value;
				}
			}
			get
			{
				return _currentAssociateId;
			}
		}

		/// <summary>
		/// Stored in a short column: OnLoad reads it as a short and converts it, and the name-based
		/// setters need a boxed BoardViewEntityType.
		/// </summary>
		public virtual BoardViewEntityType EntityType
		{
			set 
			{
				if (_currentEntityType != value)
				{
					
					_currentEntityType = value;
				}
			}
			get
			{
				return _currentEntityType;
			}
		}

		public virtual string GroupBy
		{
			set 
			{
				if (_currentGroupBy != value)
				{
					
					_currentGroupBy = value;
				}
			}
			get
			{
				return _currentGroupBy;
			}
		}

		public virtual string SubGroupBy
		{
			set 
			{
				if (_currentSubGroupBy != value)
				{
					
					_currentSubGroupBy = value;
				}
			}
			get
			{
				return _currentSubGroupBy;
			}
		}

		public virtual string SortBy
		{
			set 
			{
				if (_currentSortBy != value)
				{
					
					_currentSortBy = value;
				}
			}
			get
			{
				return _currentSortBy;
			}
		}

		/// <summary>
		/// Kept as a short, not a bool, to match the column, so the name-based setters need a boxed
		/// short; the same holds for HideEmptyGroups.
		/// </summary>
		public virtual short SortDesc
		{
			set 
			{
				if (_currentSortDesc != value)
				{
					
					_currentSortDesc = value;
				}
			}
			get
			{
				return _currentSortDesc;
			}
		}

		public virtual short HideEmptyGroups
		{
			set 
			{
				if (_currentHideEmptyGroups != value)
				{
					
					_currentHideEmptyGroups = value;
				}
			}
			get
			{
				return _currentHideEmptyGroups;
			}
		}

		public virtual string SumBy
		{
			set 
			{
				if (_currentSumBy != value)
				{
					
					_currentSumBy = value;
				}
			}
			get
			{
				return _currentSumBy;
			}
		}

		public virtual string ColorBy
		{
			set 
			{
				if (_currentColorBy != value)
				{
					
					_currentColorBy = value;
				}
			}
			get
			{
				return _currentColorBy;
			}
		}

		public virtual string Filters
		{
			set 
			{
				if (_currentFilters != value)
				{
					
					_currentFilters = value;
				}
			}
			get
			{
				return _currentFilters;
			}
		}

		public virtual string Settings
		{
			set 
			{
				if (_currentSettings != value)
				{
					
					_currentSettings = value;
				}
			}
			get
			{
				return _currentSettings;
			}
		}

		/// <summary>
		/// Starts as DateTime.MinValue on a new row, and nothing in this class fills it
		/// automatically.
		/// </summary>
		public virtual DateTime Registered
		{
			set 
			{
				if (_currentRegistered != value)
				{
					
					_currentRegistered = value;
				}
			}
			get
			{
				return _currentRegistered;
			}
		}

		public virtual int RegisteredAssociateId
		{
			set 
			{
				if (_currentRegisteredAssociateId != value)
				{
					
					_currentRegisteredAssociateId = value;
				}
			}
			get
			{
				return _currentRegisteredAssociateId;
			}
		}

		public virtual DateTime Updated
		{
			set 
			{
				if (_currentUpdated != value)
				{
					
					_currentUpdated = value;
				}
			}
			get
			{
				return _currentUpdated;
			}
		}

		public virtual int UpdatedAssociateId
		{
			set 
			{
				if (_currentUpdatedAssociateId != value)
				{
					
					_currentUpdatedAssociateId = value;
				}
			}
			get
			{
				return _currentUpdatedAssociateId;
			}
		}

		/// <summary>
		/// A short that this class never increments itself; any counting is left to code outside
		/// the row.
		/// </summary>
		public virtual short UpdatedCount
		{
			set 
			{
				if (_currentUpdatedCount != value)
				{
					
					_currentUpdatedCount = value;
				}
			}
			get
			{
				return _currentUpdatedCount;
			}
		}

		/// <summary>
		/// Discards edits by copying every persisted value over its current twin, after which
		/// IsDirty is false. OnLoad relies on this as its final step.
		/// </summary>
		protected override void Reset()
		{
			_currentBoardViewSettingsId = _persistedBoardViewSettingsId;
			_currentSelectionId = _persistedSelectionId;
			_currentAssociateId = _persistedAssociateId;
			_currentEntityType = _persistedEntityType;
			_currentGroupBy = _persistedGroupBy;
			_currentSubGroupBy = _persistedSubGroupBy;
			_currentSortBy = _persistedSortBy;
			_currentSortDesc = _persistedSortDesc;
			_currentHideEmptyGroups = _persistedHideEmptyGroups;
			_currentSumBy = _persistedSumBy;
			_currentColorBy = _persistedColorBy;
			_currentFilters = _persistedFilters;
			_currentSettings = _persistedSettings;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Fills the persisted set from the reader using the given descriptor, then calls Reset so
		/// the current set matches and the row starts clean. The descriptor must be a
		/// BoardViewSettingsTableInfo, and each reader value must already have the exact column
		/// type. A DBNull or a differently typed value throws InvalidCastException at its cast.
		/// </summary>
		protected override void OnLoad(SoDataReader reader,TableInfo tableInfo)
		{
			_tableInfo = (BoardViewSettingsTableInfo)tableInfo;
			
			_persistedBoardViewSettingsId = (int)reader[_tableInfo.BoardViewSettingsId];
			_persistedSelectionId = (int)reader[_tableInfo.SelectionId];
			_persistedAssociateId = (int)reader[_tableInfo.AssociateId];
			// The entity type arrives as a short and becomes the enum in two casts, first unboxing
			// and then converting.
			_persistedEntityType = (BoardViewEntityType)(short)reader[_tableInfo.EntityType];
			_persistedGroupBy = (string)reader[_tableInfo.GroupBy];
			_persistedSubGroupBy = (string)reader[_tableInfo.SubGroupBy];
			_persistedSortBy = (string)reader[_tableInfo.SortBy];
			_persistedSortDesc = (short)reader[_tableInfo.SortDesc];
			_persistedHideEmptyGroups = (short)reader[_tableInfo.HideEmptyGroups];
			_persistedSumBy = (string)reader[_tableInfo.SumBy];
			_persistedColorBy = (string)reader[_tableInfo.ColorBy];
			_persistedFilters = (string)reader[_tableInfo.Filters];
			_persistedSettings = (string)reader[_tableInfo.Settings];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			Reset();
		}

		/// <summary>
		/// Sets only the current id. The persisted id, and with it IsNew, changes only when
		/// OnSavedAsync records a successful insert.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentBoardViewSettingsId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save step.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a successful insert or update, the current values become the persisted ones. This
		/// clears IsDirty and, once the id is non-zero, IsNew. On failure, or for any other SQL
		/// type, both copies stay as they were, so the edits remain pending. The base handler runs
		/// last and sees the updated state.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
			
					_persistedBoardViewSettingsId = _currentBoardViewSettingsId;
					_persistedSelectionId = _currentSelectionId;
					_persistedAssociateId = _currentAssociateId;
					_persistedEntityType = _currentEntityType;
					_persistedGroupBy = _currentGroupBy;
					_persistedSubGroupBy = _currentSubGroupBy;
					_persistedSortBy = _currentSortBy;
					_persistedSortDesc = _currentSortDesc;
					_persistedHideEmptyGroups = _currentHideEmptyGroups;
					_persistedSumBy = _currentSumBy;
					_persistedColorBy = _currentColorBy;
					_persistedFilters = _currentFilters;
					_persistedSettings = _currentSettings;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
		 
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
/// <summary>
/// Passes each current value by reference together with its column descriptor, so the validator can
/// check it and may replace it in place. Persisted values are not touched.
/// </summary>
public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentBoardViewSettingsId, _tableInfo.BoardViewSettingsId);		
			rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);		
			rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);		
			rowValidator.ValidateField(ref _currentEntityType, _tableInfo.EntityType);		
			rowValidator.ValidateField(ref _currentGroupBy, _tableInfo.GroupBy);		
			rowValidator.ValidateField(ref _currentSubGroupBy, _tableInfo.SubGroupBy);		
			rowValidator.ValidateField(ref _currentSortBy, _tableInfo.SortBy);		
			rowValidator.ValidateField(ref _currentSortDesc, _tableInfo.SortDesc);		
			rowValidator.ValidateField(ref _currentHideEmptyGroups, _tableInfo.HideEmptyGroups);		
			rowValidator.ValidateField(ref _currentSumBy, _tableInfo.SumBy);		
			rowValidator.ValidateField(ref _currentColorBy, _tableInfo.ColorBy);		
			rowValidator.ValidateField(ref _currentFilters, _tableInfo.Filters);		
			rowValidator.ValidateField(ref _currentSettings, _tableInfo.Settings);		
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);		
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);		
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);		
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);		
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);		
		}

		public static BoardViewSettingsRow GetFromCustomSearch(CustomSearch query)
		{
			// Synchronous path that runs the custom search's blocking row conversion.
			return query.ToBoardViewSettingsRow();
		}

		/// <summary>
		/// Public class to facilitate searching BoardViewSettings.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class BoardViewSettingsRowIdxBase: IdxBase<BoardViewSettingsTableInfo>
		{
			/// <summary>
			/// The implicit conversions run the synchronous loads. Assigning an index to a
			/// BoardViewSettingsRow or BoardViewSettingsRows variable therefore performs the load
			/// at that assignment.
			/// </summary>
			public static implicit operator BoardViewSettingsRow(BoardViewSettingsRowIdxBase pThis)
			{
			    return pThis.ToBoardViewSettingsRow();
			}

			public static implicit operator BoardViewSettingsRows(BoardViewSettingsRowIdxBase pThis)
			{
			    return pThis.ToBoardViewSettingsRows();
			}

			/// <summary>
			/// Every index is bound to this table's shared descriptor, which the row constructor
			/// then takes over from the index.
			/// </summary>
			protected BoardViewSettingsRowIdxBase(): base(TablesInfo.GetBoardViewSettingsTableInfo())
			{
			}

			/// <obsolete>Use the inherited TableInfo property instead.</obsolete>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public BoardViewSettingsTableInfo BoardViewSettingsTableInfo { get => TableInfo; }

			/// <summary>
			/// Get the row from the search.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BoardViewSettingsRow> ToBoardViewSettingsRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// The search is passed to ClassFactory along with the type, matching the row
				// constructor that takes an index. The row then loads itself without a load
				// handler.
				BoardViewSettingsRow row = (BoardViewSettingsRow)ClassFactory.Create(typeof(BoardViewSettingsRow), this);
				await row.RowLoadAsync(null, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BoardViewSettingsRow> ToBoardViewSettingsRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Same as the overload above, but the given handler is passed through to
				// RowLoadAsync.
				BoardViewSettingsRow row = (BoardViewSettingsRow)ClassFactory.Create(typeof(BoardViewSettingsRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Get the rows from the search.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BoardViewSettingsRows> ToBoardViewSettingsRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection wraps this search and loads its rows itself, with no handler
				// factory.
				BoardViewSettingsRows rows = new BoardViewSettingsRows(this);
				await rows.RowsLoadAsync(null, cancellationToken);
				return (BoardViewSettingsRows)rows;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<BoardViewSettingsRows> ToBoardViewSettingsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// Same as the overload above, but the handler factory is passed to RowsLoadAsync.
				BoardViewSettingsRows rows = new BoardViewSettingsRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return (BoardViewSettingsRows)rows;
			}

			/// <summary>
			/// Get the row from the search.
			/// </summary>
			public BoardViewSettingsRow ToBoardViewSettingsRow()
			{
				// Blocking load with no handler; the cast gives the null argument the handler
				// type.
				return ToBoardViewSettingsRow(null as ITableRowLoadHandler);
			}

			public BoardViewSettingsRow ToBoardViewSettingsRow(ITableRowLoadHandler handler)
			{
				// Blocking twin of ToBoardViewSettingsRowAsync: same factory call, but loaded
				// through RowLoad.
				BoardViewSettingsRow row = (BoardViewSettingsRow)ClassFactory.Create(typeof(BoardViewSettingsRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Get the rows from the search.
			/// </summary>
			public BoardViewSettingsRows ToBoardViewSettingsRows()
			{
				return ToBoardViewSettingsRows((ITableRowLoadHandlerFactory)null);
			}
			public BoardViewSettingsRows ToBoardViewSettingsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Blocking twin of ToBoardViewSettingsRowsAsync, loaded through RowsLoad.
				BoardViewSettingsRows rows = new BoardViewSettingsRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Public class to facilitate searching BoardViewSettings.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class BoardViewSettingsRowIdx: BoardViewSettingsRowIdxBase
		{
		}

		/// <summary>
		/// Public class to facilitate searching BoardViewSettings from field BoardViewSettingsId (BoardViewSettingsTable.BoardViewSettingsId).
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxBoardViewSettingsId: BoardViewSettingsRowIdx
		{
			/// <summary>
			/// Returns an instance of IdxBoardViewSettingsId to use as a search.
			/// </summary>
			public IdxBoardViewSettingsId(int boardViewSettingsId)
			{
				// The id is fixed at construction and used both for the restriction and for
				// UpdateRow.
				_boardViewSettingsId = boardViewSettingsId;
			}

			

			private int _boardViewSettingsId;

			/// <summary>
			/// Writes the searched id into the given row's current id only, leaving persisted
			/// values alone. Being nested, this class can reach the row's protected field.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				BoardViewSettingsRow row = (BoardViewSettingsRow)baseRow;
				row._currentBoardViewSettingsId = _boardViewSettingsId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The restriction is equality on the key column with the stored id, so it
					// selects at most the records carrying that key.
					return this.TableInfo.BoardViewSettingsId.Equal(S.Parameter(_boardViewSettingsId));
				}
			}
		}

		/// <summary>
		/// Public class to build a custom search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch: BoardViewSettingsRowIdx
		{
			
			/// <summary>
			/// Returns an instance of CustomSearch to use as a search.
			/// </summary>
			public CustomSearch()
			{
				// The order-by object exists from construction and has no setter, so callers add
				// sort terms to OrderBy instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Leaves the row untouched, because a custom search has no single key value to write
			/// into it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Null until a restriction is set or combined; InnerRestriction returns it as it
			/// stands, null included.
			/// </summary>
			private Restriction _restriction;

			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			private OrderBy _orderBy;

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Assigning replaces whatever RestrictionAnd or RestrictionOr have built so far.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// The first call just stores its argument, and later calls wrap the existing
			/// restriction. Calls combine strictly left to right: RestrictionAnd(a),
			/// RestrictionOr(b), RestrictionAnd(c) gives a.Or(b).And(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Same null handling as RestrictionAnd. Setting Restriction to null starts a fresh
			/// chain.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		
	}
}
