using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;

using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Pools;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.GeneratedTables;
using ZenreTix.MDO.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Security.Permissions;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
	/// Handles persistence for rows in the OptDec table.
	/// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code")]
    [Obsolete("Table OptDec is no longer in use", true)]
    public class OptDecRow : TableRowBase, IMDOListElement
    {
		private OptDecTableInfo _tableInfo;
		protected MDOListElementType _nodeType;

		// These variables holds the persisted value of the fields in a row in the OptDec table.
		protected int _persistedOptDecId = 0;
		protected string _persistedName = string.Empty;
		protected short _persistedRank = 0;
		protected string _persistedTooltip = string.Empty;
		protected short _persistedDeleted = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;

		// These variables holds the current value of the fields in a row in the OptDec table.
		protected int _currentOptDecId = 0;
		protected string _currentName = string.Empty;
		protected short _currentRank = 0;
		protected string _currentTooltip = string.Empty;
		protected short _currentDeleted = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;

		/// <summary>
		/// Internal row constructor - rows should NOT be created directly!
		/// Use the indexes classes instead for loading/fetching data rows!
		/// </summary>
		protected internal OptDecRow(OptDecRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				// With no index supplied, the table metadata is taken from the shared table info.
				_tableInfo = TablesInfo.GetOptDecTableInfo();
			}
		}


		/// <summary>
		/// Use this static method to create a new row that can be saved in the database.
		/// </summary>
		/// <returns>A new row</returns>
		[Obsolete("Table OptDec is no longer in use", true)]
		public static OptDecRow CreateNew()
		{
			// Creating the row through the factory leaves it with no index, so it starts new with
			// all fields at their initial values.
			OptDecRow row = (OptDecRow)ClassFactory.Create(typeof(OptDecRow));
			return row;
		}


		/// <summary>
		/// This method instantiates, loads and returns a row with data
		/// from the database row that the reader is ready to read.
		/// </summary>
		/// <param name="reader">Should be positioned using <see cref="SoDataReader.Read()"/></param>
		/// <param name="tableInfo">The TableInfo</param>
		/// <returns>The row with values loaded</returns>
		[Obsolete("Table OptDec is no longer in use", true)]
		public static OptDecRow GetFromReader(SoDataReader reader, OptDecTableInfo tableInfo)
		{
			OptDecRow row = OptDecRow.CreateNew();
			// Values are loaded only when the key column reads as non-null. Otherwise the fresh
			// row comes back with a persisted key of 0, so it reports IsNew and holds only its
			// initial values.
			if (reader[tableInfo.OptDecId] != null) row.Load(reader, tableInfo);
			return row;
		}


		/// <summary>
		/// Performs a custom search on the OptDec table.
		/// </summary>
		/// <returns>The row found by the query.</returns>
		/// <example>Search example:
		/// <code>
		/// ZenreTix.CRM.Rows.OptDecRow.CustomSearch query = new ZenreTix.CRM.Rows.OptDecRow.CustomSearch();
		/// query.RestrictionAnd( ZenreTix.Data.TablesInfo.GetOptDecTableInfo().Name.Equal( S.Parameter( "Some descriptive name" ) ) );
		/// 
		/// ZenreTix.CRM.Rows.OptDecRow row = ZenreTix.CRM.Rows.OptDecRow.GetFromCustomSearch( query );
		/// 
		/// // check for null:
		/// if (row != null) Console.WriteLine( row.Name );
		/// else Console.WriteLine( "Error: Row is null" );
		/// </code>
		/// </example>
		[Obsolete("Table OptDec is no longer in use", true)]
		public static OptDecRow GetFromCustomSearch(CustomSearch query)
		{
			// For sub classes, type cast the return instead
			OptDecRow row = query;
			// The implicit conversion from CustomSearch runs the query at this assignment.
			return row;
		}


		/// <summary>
		/// Fetches the row from the 'idxName' index.
		/// The index is based on the expression 'OptDec.Name'.
		/// </summary>
		/// <param name="name"></param>
		/// <returns>The row found by the index.</returns>
		[Obsolete("Table OptDec is no longer in use", true)]
		public static OptDecRow GetFromIdxName(string name)
		{
			// For sub classes, type cast the return instead
			return new IdxName(name);
		}


		/// <summary>
		/// Fetches the row from the 'idxOptDecId' index.
		/// The index is based on the expression 'OptDec.OptDecId'.
		/// </summary>
		/// <param name="optDecId"></param>
		/// <returns>The row found by the index.</returns>
		[Obsolete("Table OptDec is no longer in use", true)]
		public static OptDecRow GetFromIdxOptDecId(int optDecId)
		{
			// For sub classes, type cast the return instead
			return new IdxOptDecId(optDecId);
		}


		#region Properties

		/// <summary>
		/// Provides access to table metadata.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}


		/// <summary>
		/// Provides access to table metadata.
		/// </summary>
		public OptDecTableInfo OptDecTableInfo
		{
			get { return _tableInfo; }
		}


		#endregion


		#region Overrides

		public override void SetDefaults()
		{
			// Defaults come from RowDefaulter rather than from this class.
			RowDefaulter.SetDefaults(this);
		}


		/// <summary>
		/// Puts together a string representation.
		/// </summary>
		public override string ToString()
		{
			string val = "OptDec ";
			if (IsNew) val += "[New] ";
			if (IsDirty) val += "[Dirty] ";
			// For example, a new row named "A" with tooltip "T" gives "OptDec [New] (0) A, T, ".
			// Empty name or tooltip parts are left out, and the text keeps its trailing comma.
			val += "(" + _currentOptDecId.ToString() + ") ";
			if (_currentName != string.Empty) val += _currentName + ", ";
			if (_currentTooltip != string.Empty) val += _currentTooltip + ", ";
			return val;
		}
		#endregion

		#region IMDOListElement Members
		/// <summary>
		/// Gets/sets the <see cref="MDOListElementType"/> flag.
		/// </summary>
		public MDOListElementType ElementType
		{
			get { return _nodeType; }
			set { _nodeType = value; }
		}


		/// <summary>
		/// Returns the key.
		/// </summary>
		public int Key
		{
			get
			{
				switch (_nodeType)
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
						return OptDecId;
					default:
						// Only the three UserDef element types expose a key. Any other type,
						// including the default value of _nodeType, throws.
						throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName);
				}
			}
		}


		/// <summary>
		/// Returns this row.
		/// </summary>
		public object Value
		{
			// The row itself serves as the element's value.
			get { return this; }
		}
		#endregion

		/// <summary>
		/// Returns the value of the primary key, which is possible to access from all rows.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentOptDecId)); }
		}


		/// <summary>
		/// Returns field info of the primary key field in the metadata.
		/// This allows external code to create queries generic queries.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.OptDecId; }
		}


		/// <summary>
		/// Returns TRUE if the row has not been saved to the database. (Note that it does not perform a query!)
		/// </summary>
		public override bool IsNew
		{
			// A row counts as new purely by its persisted key being 0. A database row whose key
			// really is 0 would therefore be treated as new and sent as an INSERT.
			get { return _persistedOptDecId == 0; }
		}


		/// <summary>
		/// Return TRUE if the row has changes that are not saved to the database.
		/// </summary>
		public override bool IsDirty
		{
			get { return (_currentOptDecId != _persistedOptDecId || _currentName != _persistedName ||
				_currentRank != _persistedRank || _currentTooltip != _persistedTooltip ||
				_currentDeleted != _persistedDeleted || _currentRegistered != _persistedRegistered ||
				_currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated ||
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount); }
		}


		/// <summary>
		/// Enumerates the pairs of fields and values that will be persisted.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection arguments = new ArgumentParameterCollection();

				// A new row sends every column, including its key, even when a value is unchanged.
				// A loaded row sends only the columns whose current value differs from the
				// persisted one. For example, a loaded row with only Rank edited yields a single
				// Rank argument.
				if (IsNew)
				{
					arguments[_tableInfo.OptDecId] = S.Parameter(_currentOptDecId);
					arguments[_tableInfo.Name] = S.Parameter(_currentName);
					arguments[_tableInfo.Rank] = S.Parameter(_currentRank);
					arguments[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					arguments[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
					arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// An UPDATE is keyed on the primary key, so the current key must still equal
					// the persisted one. Changing OptDecId on a loaded row makes any save of that
					// row throw here.
					if (_currentOptDecId != _persistedOptDecId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptDec.OptDecId) should be the same for an SQL UPDATE command!");
					// If no field differs, the collection stays empty, which matches IsDirty being
					// false.
					if (_currentName != _persistedName) arguments[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank) arguments[_tableInfo.Rank] = S.Parameter(_currentRank);
					if (_currentTooltip != _persistedTooltip) arguments[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted) arguments[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
					if (_currentRegistered != _persistedRegistered) arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount) arguments[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}

				return arguments;
			}
		}

		#region Current values

		public virtual int OptDecId { get { return _currentOptDecId; } }


		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				// The permission demand comes before the equality check, so assigning the same
				// value still requires the permission.
				SoStrongName.Permission.Demand();
				if (_currentName != value)
				{
					// Both events fire before the new value is stored. While a handler runs, the
					// property still returns the old value. Handlers receive the persisted value,
					// the current value and the incoming value, in that order.
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
					if (_onNameChange != null) _onNameChange(this, _persistedName, _currentName, value);
					_currentName = value;
				}
			}
		}
		protected event OnFieldChange<string> _onNameChange;


		public virtual short Rank
		{
			get { return _currentRank; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentRank != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					if (_onRankChange != null) _onRankChange(this, _persistedRank, _currentRank, value);
					_currentRank = value;
				}
			}
		}
		protected event OnFieldChange<short> _onRankChange;


		public virtual string Tooltip
		{
			get { return _currentTooltip; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentTooltip != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Tooltip, _persistedTooltip, _currentTooltip, value);
					if (_onTooltipChange != null) _onTooltipChange(this, _persistedTooltip, _currentTooltip, value);
					_currentTooltip = value;
				}
			}
		}
		protected event OnFieldChange<string> _onTooltipChange;


		public virtual short Deleted
		{
			get { return _currentDeleted; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentDeleted != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Deleted, _persistedDeleted, _currentDeleted, value);
					if (_onDeletedChange != null) _onDeletedChange(this, _persistedDeleted, _currentDeleted, value);
					_currentDeleted = value;
				}
			}
		}
		protected event OnFieldChange<short> _onDeletedChange;


		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentRegistered != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if (_onRegisteredChange != null) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					_currentRegistered = value;
				}
			}
		}
		protected event OnFieldChange<DateTime> _onRegisteredChange;


		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				}
			}
		}
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;


		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentUpdated != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if (_onUpdatedChange != null) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					_currentUpdated = value;
				}
			}
		}
		protected event OnFieldChange<DateTime> _onUpdatedChange;


		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					_currentUpdatedAssociateId = value;
				}
			}
		}
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;


		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				SoStrongName.Permission.Demand();
				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null) _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
		}
		protected event OnFieldChange<short> _onUpdatedCountChange;


		/// <summary>
		/// Raised when the Name field changes.
		/// </summary>
		public event OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
			remove { _onNameChange -= value; }
		}


		/// <summary>
		/// Raised when the Rank field changes.
		/// </summary>
		public event OnFieldChange<short> OnRankChange
		{
			add { _onRankChange += value; }
			remove { _onRankChange -= value; }
		}


		/// <summary>
		/// Raised when the Tooltip field changes.
		/// </summary>
		public event OnFieldChange<string> OnTooltipChange
		{
			add { _onTooltipChange += value; }
			remove { _onTooltipChange -= value; }
		}


		/// <summary>
		/// Raised when the Deleted field changes.
		/// </summary>
		public event OnFieldChange<short> OnDeletedChange
		{
			add { _onDeletedChange += value; }
			remove { _onDeletedChange -= value; }
		}


		/// <summary>
		/// Raised when the Registered field changes.
		/// </summary>
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}


		/// <summary>
		/// Raised when the RegisteredAssociateId field changes.
		/// </summary>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}


		/// <summary>
		/// Raised when the Updated field changes.
		/// </summary>
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}


		/// <summary>
		/// Raised when the UpdatedAssociateId field changes.
		/// </summary>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}


		/// <summary>
		/// Raised when the UpdatedCount field changes.
		/// </summary>
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}
	
		/// <summary>
		/// Gets column value based on the specified field name.
		/// </summary>
		/// <remarks>
		/// Field name is case-insensitive, and all underscores are removed and ignored.
		/// </remarks>
		/// <param name="fieldName">Field name</param>
		public override object this[string fieldName]
		{
			get
			{
				// Underscores are removed and the name is lowered, so "Opt_Dec_Id" and "OPTDECID"
				// both reach "optdecid". A null fieldName throws before any match.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "optdecid": return OptDecId;
					case "name": return Name;
					case "rank": return Rank;
					case "tooltip": return Tooltip;
					case "deleted": return Deleted;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;

					default:
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					// The key can be set only through SetPrimaryKey or an index, never by name.
					case "optdecid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key."); 
					case "name": Name = (string)value; break;
					// The value must already be a boxed short. A boxed int such as 5 fails the
					// unboxing cast even though its value fits.
					case "rank": Rank = (short)value; break;
					case "tooltip": Tooltip = (string)value; break;
					case "deleted": Deleted = (short)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					case "updatedcount": UpdatedCount = (short)value; break;

					default:
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Gets the column value that has been read from database based on the specified field.
		/// </summary>
		/// <remarks>
		/// Only should be used in row filters and row validators!
		/// </remarks>
		/// <param name="field"></param>
		/// <returns></returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// && binds tighter than ||. A loaded row accepts only a field whose Parent is this
			// exact TableInfo instance. A new row accepts any field for which IsSameTable is true.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					// When the caller lacks read rights, the type's default value is returned
					// instead of an error, so a hidden Name looks like an empty string.
					// IsPersistedFieldValueKnown should be used to tell a hidden value from a real
					// default.
					case "optdecid": return _sentries.FieldRight(_tableInfo.OptDecId).CanDo(EFieldRight.Read) ? (object)_persistedOptDecId : 0;
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (object)_persistedName : string.Empty;
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? (object)_persistedRank : (short)0;
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? (object)_persistedTooltip : string.Empty;
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? (object)_persistedDeleted : (short)0;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (short)0;

					default:
						throw new ZenreTix.Exceptions.SoException("Unknown field: " + field.Name);
				}
			}

			// A field from another table, or one that fails the check above, yields null rather
			// than an exception.
			return null;
		}
		/// <summary>
		/// Determines if the column value of the specified field has been persisted in the database.
		/// </summary>
		/// <remarks>
		/// Only should be used in row filters and row validators!
		/// </remarks>
		/// <param name="field"></param>
		/// <returns></returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "optdecid": return _sentries.FieldRight(_tableInfo.OptDecId).CanDo(EFieldRight.Read);
					case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
					case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					// There is no default case here. An unknown field name falls through to false
					// instead of throwing as GetPersistedFieldValue does.
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);

				}
			}

			return false;
		}

		#endregion

		/// <summary>
		/// Puts a loaded row in the state that is persisted in the database.
		/// </summary>
		protected override void Reset()
		{
			_currentOptDecId = _persistedOptDecId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}


		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (OptDecTableInfo)tableInfo;

			_persistedOptDecId = (int)reader[_tableInfo.OptDecId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedTooltip = (string)reader[_tableInfo.Tooltip];
			_persistedDeleted = (short)reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copying persisted into current after the load leaves the row not dirty.
			Reset();
		}


		/// <summary>
		/// Sets the primary key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set. The persisted key stays 0, so IsNew remains true until
			// OnSaved copies the values across after a successful save.
			_currentOptDecId = primaryKey;
		}


		/// <summary>
		/// Save should be invoked at the end, since it performs an INSERT or UPDATE statement (or neither if row is unchanged!)
		/// </summary>
		/// <param name="batchSave">
		/// An external BatchSave object might be given for effeciency
		/// </param>
		protected override void OnSave(BatchSave batchSave)
		{
			// INSERT, UPDATE or no statement at all is decided by the base class.
			base.OnSave(batchSave);
		}


		protected override void OnSaved(bool bSucceeded)
		{
			// Persisted values are refreshed only after a successful INSERT or UPDATE. After a
			// failure the row stays dirty, so a later save sends the same changes again.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedOptDecId = _currentOptDecId;
				_persistedName = _currentName;
				_persistedRank = _currentRank;
				_persistedTooltip = _currentTooltip;
				_persistedDeleted = _currentDeleted;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			// The persisted values are brought in line before the base class sees the save result.
			base.OnSaved(bSucceeded);
		}



		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may replace current values. Any such
			// change makes the row dirty.
			rowValidator.ValidateField(ref _currentOptDecId, _tableInfo.OptDecId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Represents an index on the 'OptDec' database table.
		/// Use this class' sub classes to fetch rows from the 'OptDec' table.
		/// </summary>
		public abstract class OptDecRowIdxBase : IdxBase<OptDecTableInfo>
		{
			/// <summary>
			/// This constructor is protected.
			/// To invoke use a OptDecRowIdx class or CustomSearch instead!
			/// </summary>
			protected OptDecRowIdxBase() : base(TablesInfo.GetOptDecTableInfo())
			{
			}


			/// <summary>
			/// Provides access to metadata about the 'OptDec' database table
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public OptDecTableInfo OptDecTableInfo
			{
				get { return TableInfo; }
			}


			/// <summary>
			/// Performs the 'OptDec' database query on the current index and returns the row if it was found.
			/// </summary>
			public OptDecRow ToOptDecRow()
			{
				// The null is cast so the call resolves to the handler overload rather than an
				// ambiguous one.
				return ToOptDecRow((ITableRowLoadHandler)null);
			}


			/// <summary>
			/// Performs the 'OptDec' database query on the current index and returns the row if it was found.
			/// </summary>
			/// <param name="handler">External code to modify the row before it is loaded into memory from the database.</param>
			/// <returns>An 'OptDec' table row based on the query.</returns>
			public OptDecRow ToOptDecRow(ITableRowLoadHandler handler)
			{
				// The PrivateSelect class does assert that the caller has full permissions
				// (which does not happen if the caller is in an unsigned assembly).
				SoStrongName.Permission.Assert();

				// The index itself is passed to the constructor, so the row takes its TableInfo
				// from this index before RowLoad runs the query.
				OptDecRow row = (OptDecRow)ClassFactory.Create(typeof(OptDecRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}


			/// <summary>
			/// Performs the 'OptDec' database query on the current index and returns the row if it was found.
			/// </summary>
			/// <param name="pThis">An index that is used to find the row in the database.</param>
			/// <returns>An 'OptDec' table row based on the query.</returns>
			public static implicit operator OptDecRow(OptDecRowIdxBase pThis)
			{
				// The implicit conversion runs the database query, so a plain assignment from an
				// index performs a select.
				return pThis.ToOptDecRow();
			}


			/// <summary>
			/// Performs the 'OptDec' database query on the current index and returns the result.
			/// </summary>
			public OptDecRows ToOptDecRows()
			{
				return ToOptDecRows((ITableRowLoadHandlerFactory)null);
			}


			/// <summary>
			/// Performs the 'OptDec' database query on the current index and returns the result.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Code that can create external code that can modify the row before it is loaded into memory from the database.</param>
			/// <returns>An 'OptDec' table row based on the query.</returns>
			public OptDecRows ToOptDecRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The PrivateSelect class does assert that the caller has full permissions
				// (which does not happen if the caller is in an unsigned assembly).
				SoStrongName.Permission.Assert();

				// The collection is built from this index and the optional handler factory, which
				// may be null.
				OptDecRows rows = (OptDecRows)ClassFactory.Create(typeof(OptDecRows), new object[] { this, tableRowHandlerFactory });
				return rows;
			}


			/// <summary>
			/// Performs the 'OptDec' database query on the current index and returns the result.
			/// </summary>
			/// <param name="pThis">An index that is used to find the row in the database.</param>
			/// <returns>Zero or more 'OptDec' table rows based on the query.</returns>
			public static implicit operator OptDecRows(OptDecRowIdxBase pThis)
			{
				// This also queries, returning zero or more rows.
				return pThis.ToOptDecRows();
			}
		}


		/// <summary>
		/// Represents an index on the 'OptDec' database table.
		/// Use this class' sub classes to fetch rows from the 'OptDec' table.
		/// </summary>
		public abstract class OptDecRowIdx : OptDecRow.OptDecRowIdxBase
		{
			/// <summary>
			/// This constructor is protected.
			/// To invoke use a OptDecRowIdx class or CustomSearch instead!
			/// </summary>
			protected OptDecRowIdx() : base()
			{
			}
		}


		/// <summary>
		/// Provides easier access to index 'idxName'.
		/// The index is based on the expression 'OptDec.Name'.
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public class IdxName : OptDecRowIdx
		{
			private string _name;


			/// <summary>
			/// This constructor should only be used by sub classes of this class!
			/// </summary>
			/// <param name="name"></param>
			[Obsolete("This table is no longer in use!", true)]
			public IdxName(string name)
				: base()
			{
				_name = name;
			}


			/// <summary>
			/// Updates the search criteria of the index with the current index parameters.
			/// </summary>
			/// <param name="row">Used to check what value is in the column in PredicateRows</param>
			public override void UpdateRow(TableRowBase row)
			{
				OptDecRow r = (OptDecRow)row;
				// This writes straight to the field, bypassing the property's permission demand
				// and change events, so no handlers fire here.
				r._currentName = _name;
			}


			/// <summary>
			/// Returns the 'OptDec' search criteria based on the index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// This matches on exact equality of Name with the stored parameter value.
					return TableInfo.Name.Equal(S.Parameter(_name));
				}
			}
		}


		/// <summary>
		/// Provides easier access to index 'idxOptDecId'.
		/// The index is based on the expression 'OptDec.OptDecId'.
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public class IdxOptDecId : OptDecRowIdx
		{
			private int _optDecId;


			/// <summary>
			/// This constructor should only be used by sub classes of this class!
			/// </summary>
			/// <param name="optDecId"></param>
			[Obsolete("This table is no longer in use!", true)]
			public IdxOptDecId(int optDecId)
				: base()
			{
				_optDecId = optDecId;
			}


			/// <summary>
			/// Updates the search criteria of the index with the current index parameters.
			/// </summary>
			/// <param name="row">Used to check what value is in the column in PredicateRows</param>
			public override void UpdateRow(TableRowBase row)
			{
				OptDecRow r = (OptDecRow)row;
				// This sets the current key directly without events. The persisted key is left
				// untouched.
				r._currentOptDecId = _optDecId;
			}


			/// <summary>
			/// Returns the 'OptDec' search criteria based on the index
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.OptDecId.Equal(S.Parameter(_optDecId));
				}
			}
		}


		/// <summary>
		/// A custom search query on the 'OptDec' table.
		/// Restriction, order by etc. can be flexibly added to build a custom search.
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : OptDecRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;


			/// <summary>
			/// Help method for creating new a CustomSearch query object
			/// </summary>
			[Obsolete("This table is no longer in use!", true)]
			public CustomSearch()
				: base()
			{
				// OrderBy is created up front, so it is never null and callers can add to it
				// directly.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// Don't use this method.
			/// Internal method for converting the index into an SQL where conditions.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			/// <summary>
			/// Gets the current restriction (where conditions)
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// This stays null until a restriction is set or combined.
					return _restriction;
				}
			}


			/// <summary>
			/// Gets the current OrderBy
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary>
			/// Gets/sets the restriction set used for the search.
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}


			/// <summary>
			/// Gets the order by criteria. 
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary>
			/// AND's the right hand side with the left hand side restriction.
			/// </summary>
			/// <param name="rightHandSide">The right hand side query expression</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as given. Later calls combine the existing
				// restriction with the new one, in call order.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}


			/// <summary>
			/// OR's the right hand side with the left hand side restriction.
			/// </summary>
			/// <param name="rightHandSide">The right hand side query expression</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The same rule applies as in RestrictionAnd: with nothing set yet, the right-hand
				// side becomes the whole restriction.
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
