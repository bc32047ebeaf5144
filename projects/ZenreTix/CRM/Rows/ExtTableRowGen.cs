/*
 * Keeps one row of the ExtTable table in memory as two parallel sets of column fields: persisted
 * values, as last loaded or saved, and current values, which receive every edit. OnLoad fills the
 * persisted set from a reader and then calls Reset to copy it into the current set. IsDirty
 * compares the two sets. InnerFieldValuePairs turns them into insert or update arguments.
 * OnSavedAsync copies current into persisted after a successful save. Columns are reached through
 * typed properties or a string indexer, and persisted reads are gated by per-field read rights.
 * The nested index classes build search conditions and create rows or row collections through the
 * class factory.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Collections;
using ZenreTix.Data.SQL.Implementation;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using SoData = ZenreTix.Data;
using Zomp.SyncMethodGenerator;
#pragma warning disable 1570, 1591
namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverageAttribute]
	public partial class ExtTableRow : TableRowBase
	{/// <summary>
	/// ExtTableRow specific table info
	/// </summary>
	private ZenreTix.CRM.Data.ExtTableTableInfo _tableInfo;/// <summary>
		/// All modifications will be done to order values.
		/// When database is updated the contents of committed
		/// is the same as order.
		/// </summary>
		protected System.Int32 _persistedExtTableId;
		/// <summary>
		/// Persisted copies start at zero on a fresh instance. IsNew relies on the persisted key
		/// staying zero until a load or a successful save sets it.
		/// </summary>
		protected System.Int32 _persistedExtDatasource;
		protected System.Int32 _persistedParentTable;
		protected System.Int32 _persistedChildTable;
		protected System.Int32 _persistedTarget;
		protected System.Int32 _persistedPriority;
		/// <summary>
		/// Current copies are the only fields the column setters write. Reset overwrites them from
		/// the persisted copies, and IsDirty compares each one with its persisted partner.
		/// </summary>
		protected System.Int32 _currentExtTableId;
		protected System.Int32 _currentExtDatasource;
		protected System.Int32 _currentParentTable;
		protected System.Int32 _currentChildTable;
		protected System.Int32 _currentTarget;
		protected System.Int32 _currentPriority;
		/// <summary>
		/// Field names are normalised by lowercasing and removing underscores before matching. For
		/// example "Ext_Table_Id" becomes "exttableid" and "SQL_Limit" becomes "sqllimit", so both
		/// forms reach the same column.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key column answers to both "id" and "exttableid", so either spelling
					// returns the current key.
					case "id":
					case "exttableid":
						return ExtTableId;
					case "extdatasource":
						return ExtDatasource;
					case "parenttable":
						return ParentTable;
					case "childtable":
						return ChildTable;
					case "name":
						return Name;
					case "target":
						return Target;
					case "priority":
						return Priority;
					case "ldapsearchbase2":
						return LdapSearchBase2;
					case "ldapsearchfilter":
						return LdapSearchFilter;
					case "ldapsearchresult":
						return LdapSearchResult;
					case "sqlquery":
						return SqlQuery;
					case "sqlquery2":
						return SqlQuery2;
					case "primarykey":
						return PrimaryKey;
					case "sqllimit":
						return SqlLimit;
					default:
						// An unknown name throws instead of returning null, so a misspelled column
						// surfaces at once.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			// Values are unboxed with direct casts. A boxed long or short for an Int32 column
			// throws InvalidCastException rather than being converted, and null for an Int32
			// column cannot be unboxed. String columns accept null.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "exttableid":
						// The key is never written through the indexer. It changes only through
						// SetPrimaryKey, Reset, SetRowAsNew, Validate and IdxExtTableId.UpdateRow.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "extdatasource":
						ExtDatasource = (System.Int32)value;
						break;
					case "parenttable":
						ParentTable = (System.Int32)value;
						break;
					case "childtable":
						ChildTable = (System.Int32)value;
						break;
					case "name":
						Name = (string)value;
						break;
					case "target":
						Target = (System.Int32)value;
						break;
					case "priority":
						Priority = (System.Int32)value;
						break;
					case "ldapsearchbase2":
						LdapSearchBase2 = (string)value;
						break;
					case "ldapsearchfilter":
						LdapSearchFilter = (string)value;
						break;
					case "ldapsearchresult":
						LdapSearchResult = (string)value;
						break;
					case "sqlquery":
						SqlQuery = (string)value;
						break;
					case "sqlquery2":
						SqlQuery2 = (string)value;
						break;
					case "primarykey":
						PrimaryKey = (string)value;
						break;
					case "sqllimit":
						SqlLimit = (System.Int32)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Applies the same name normalisation, casts and key refusal as the indexer setter. A
		/// column added to one switch has to be added to the other, and to the getter, to stay
		/// reachable by name.
		/// </summary>
		protected override void InternalSetValue(string fieldName, Object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "exttableid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "extdatasource":
						ExtDatasource = (System.Int32)value;
						break;
					case "parenttable":
						ParentTable = (System.Int32)value;
						break;
					case "childtable":
						ChildTable = (System.Int32)value;
						break;
					case "name":
						Name = (string)value;
						break;
					case "target":
						Target = (System.Int32)value;
						break;
					case "priority":
						Priority = (System.Int32)value;
						break;
					case "ldapsearchbase2":
						LdapSearchBase2 = (string)value;
						break;
					case "ldapsearchfilter":
						LdapSearchFilter = (string)value;
						break;
					case "ldapsearchresult":
						LdapSearchResult = (string)value;
						break;
					case "sqlquery":
						SqlQuery = (string)value;
						break;
					case "sqlquery2":
						SqlQuery2 = (string)value;
						break;
					case "primarykey":
						PrimaryKey = (string)value;
						break;
					case "sqllimit":
						SqlLimit = (System.Int32)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
		}

		#region Retrieving values using FieldInfo instances

		/// <summary>
		/// Returns the stored database value, not the edited one. For a loaded row the field must
		/// belong to this very TableInfo instance (reference equality). For a new row it is enough
		/// that IsSameTable matches. Any other field yields null. Without read right, the column's
		/// starting value is returned instead: 0 for Int32, an empty string for text, and -1 for
		/// SqlLimit.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// The key is matched here only under the normalised name "id". With no
						// read right, `default` is typed as Int32 and returns a boxed 0.
						return _sentries.FieldRight(_tableInfo.ExtTableId).CanDo(EFieldRight.Read) ? _persistedExtTableId : default;
					case "extdatasource":
						return _sentries.FieldRight(_tableInfo.ExtDatasource).CanDo(EFieldRight.Read) ? _persistedExtDatasource : default;
					case "parenttable":
						return _sentries.FieldRight(_tableInfo.ParentTable).CanDo(EFieldRight.Read) ? _persistedParentTable : default;
					case "childtable":
						return _sentries.FieldRight(_tableInfo.ChildTable).CanDo(EFieldRight.Read) ? _persistedChildTable : default;
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					case "target":
						return _sentries.FieldRight(_tableInfo.Target).CanDo(EFieldRight.Read) ? _persistedTarget : default;
					case "priority":
						return _sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read) ? _persistedPriority : default;
					case "ldapsearchbase2":
						return _sentries.FieldRight(_tableInfo.LdapSearchBase2).CanDo(EFieldRight.Read) ? _persistedLdapSearchBase2 : string.Empty;
					case "ldapsearchfilter":
						return _sentries.FieldRight(_tableInfo.LdapSearchFilter).CanDo(EFieldRight.Read) ? _persistedLdapSearchFilter : string.Empty;
					case "ldapsearchresult":
						return _sentries.FieldRight(_tableInfo.LdapSearchResult).CanDo(EFieldRight.Read) ? _persistedLdapSearchResult : string.Empty;
					case "sqlquery":
						return _sentries.FieldRight(_tableInfo.SqlQuery).CanDo(EFieldRight.Read) ? _persistedSqlQuery : string.Empty;
					case "sqlquery2":
						return _sentries.FieldRight(_tableInfo.SqlQuery2).CanDo(EFieldRight.Read) ? _persistedSqlQuery2 : string.Empty;
					case "primarykey":
						return _sentries.FieldRight(_tableInfo.PrimaryKey).CanDo(EFieldRight.Read) ? _persistedPrimaryKey : string.Empty;
					case "sqllimit":
						// The -1 fallback matches the initial value of both SqlLimit fields, so a
						// hidden limit looks like an unset one.
						return _sentries.FieldRight(_tableInfo.SqlLimit).CanDo(EFieldRight.Read) ? _persistedSqlLimit : -1;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}

			// Reached when the field belongs to another table or instance, or when the row is
			// loaded but the field points at a different TableInfo object.
			return null;
		}

		/// <summary>
		/// Answers true only when the field belongs to this row under the same instance or new-row
		/// rule as GetPersistedFieldValue, and the read right is granted. Unlike that method, an
		/// unrecognised name falls through to false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.ExtTableId).CanDo(EFieldRight.Read);
					case "extdatasource":
						return _sentries.FieldRight(_tableInfo.ExtDatasource).CanDo(EFieldRight.Read);
					case "parenttable":
						return _sentries.FieldRight(_tableInfo.ParentTable).CanDo(EFieldRight.Read);
					case "childtable":
						return _sentries.FieldRight(_tableInfo.ChildTable).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					case "target":
						return _sentries.FieldRight(_tableInfo.Target).CanDo(EFieldRight.Read);
					case "priority":
						return _sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read);
					case "ldapsearchbase2":
						return _sentries.FieldRight(_tableInfo.LdapSearchBase2).CanDo(EFieldRight.Read);
					case "ldapsearchfilter":
						return _sentries.FieldRight(_tableInfo.LdapSearchFilter).CanDo(EFieldRight.Read);
					case "ldapsearchresult":
						return _sentries.FieldRight(_tableInfo.LdapSearchResult).CanDo(EFieldRight.Read);
					case "sqlquery":
						return _sentries.FieldRight(_tableInfo.SqlQuery).CanDo(EFieldRight.Read);
					case "sqlquery2":
						return _sentries.FieldRight(_tableInfo.SqlQuery2).CanDo(EFieldRight.Read);
					case "primarykey":
						return _sentries.FieldRight(_tableInfo.PrimaryKey).CanDo(EFieldRight.Read);
					case "sqllimit":
						return _sentries.FieldRight(_tableInfo.SqlLimit).CanDo(EFieldRight.Read);
				}

			return false;
		}

		#endregion

		/// <summary>
		/// All modifications will be done to order values.
		/// When database is updated the contents of committed
		/// is the same as order.
		/// </summary>
		protected System.String _persistedName = string.Empty;
		/// <summary>
		/// Text columns start as empty strings in both copies, so a fresh row does not count as
		/// dirty and ToString skips them.
		/// </summary>
		protected System.String _persistedLdapSearchBase2 = string.Empty;
		protected System.String _persistedLdapSearchFilter = string.Empty;
		protected System.String _persistedLdapSearchResult = string.Empty;
		protected System.String _persistedSqlQuery = string.Empty;
		protected System.String _persistedSqlQuery2 = string.Empty;
		protected System.String _persistedPrimaryKey = string.Empty;
		/// <summary>
		/// SqlLimit starts at -1 in both copies rather than 0. Any limit a caller sets, including
		/// 0, therefore differs from the start value and is reported as dirty.
		/// </summary>
		protected System.Int32 _persistedSqlLimit = -1;
		protected System.String _currentName = string.Empty;
		protected System.String _currentLdapSearchBase2 = string.Empty;
		protected System.String _currentLdapSearchFilter = string.Empty;
		protected System.String _currentLdapSearchResult = string.Empty;
		protected System.String _currentSqlQuery = string.Empty;
		protected System.String _currentSqlQuery2 = string.Empty;
		protected System.String _currentPrimaryKey = string.Empty;
		protected System.Int32 _currentSqlLimit = -1;

		#region TableRowBase implementation

		/// <summary>
		/// Initializes the generic row with the range specific table information instance
		/// </summary>
		/// <param name="idx">The index instance with the search conditions.</param>
		protected internal ExtTableRow(ExtTableRowIdxBase idx)
			: base(idx)
		{
			// A row built from an index takes that index's TableInfo, so later field lookups use
			// the same instance the index searched with. Without an index, the table info comes
			// from TablesInfo.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetExtTableTableInfo();
		}

		/// <summary>
		/// Create new row instance
		/// </summary>
		public static ExtTableRow CreateNew()
		{
			// Creation goes through the class factory rather than `new`. Whatever type the factory
			// produces for ExtTableRow must be assignable to it, or this cast throws.
			return (ExtTableRow)ZenreTix.Factory.ClassFactory.Create(typeof(ExtTableRow));
		}


        /// <summary>
		/// Initializes the ExtTableRow row instance with the data of the current row of the reader.
		/// </summary>
		/// <param name="reader">The data reader containing the row to load.</param>
		/// <param name="tableInfo">The table information for the current row.</param>
		public static ExtTableRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.ExtTableTableInfo tableInfo)
		{
			// When the key column in the reader is null, the blank row is returned unloaded, so
			// callers get a new row rather than an exception.
			ExtTableRow row = ExtTableRow.CreateNew();
			if (reader[tableInfo.ExtTableId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// Generic static get from the base table using a specific search condition CustomSearch
		/// </summary>
		/// <param name="query">The specific search condition.</param>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ExtTableRow> GetFromCustomSearchAsync(ExtTableRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToExtTableRowAsync(cancellationToken);
		}


		/// <summary>
		/// Generic static get from the base table using a specific search condition IdxExtTableId
		/// </summary>
		/// <param name="extTableId">ExtTableId field will be matched for equality with database column ExtTableId.</param>
		public static async System.Threading.Tasks.Task<ExtTableRow> GetFromIdxExtTableIdAsync(System.Int32 extTableId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Wraps the key in an IdxExtTableId, whose restriction is key equality. That index
			// also pre-sets the key on the row it loads.
			var query = new IdxExtTableId(extTableId);
			return await query.ToExtTableRowAsync(cancellationToken);
		}

		/// <summary>
		/// Getting the base TableInfo.
		/// </summary>
		public override TableInfo TableInfo
		{
			// Both TableInfo and ExtTableTableInfo return the same field, one typed as the base
			// class and one as the specific class.
			get { return _tableInfo; }
		}

		/// <summary>
		/// Getting the base TableInfo.
		/// </summary>
		public ZenreTix.CRM.Data.ExtTableTableInfo ExtTableTableInfo
		{
			get { return _tableInfo; }
		}

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Defaulting is handed to RowDefaulter, which receives this row and the chosen
			// strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// String listing all internal variables of all columns that are 
		/// handled by this row.
		/// </summary>
		public override string ToString()
		{
			// The text is built from flags, the key and each non-empty text column. For example, a
			// new row with Name "Users" and nothing else set gives "ExtTable [New] [Dirty] (0)
			// Users, ". Integer columns other than the key and SqlLimit are left out, and the
			// trailing ", " is kept.
			string result = "ExtTable ";
			if (IsNew)
				result = result + "[New] ";
			if (IsDirty)
				result = result + "[Dirty] ";
			result = result + "(" + ExtTableId.ToString() + ") ";
			if (_currentName != string.Empty)
				result = result + _currentName + ", ";
			if (_currentLdapSearchBase2 != string.Empty)
				result = result + _currentLdapSearchBase2 + ", ";
			if (_currentLdapSearchFilter != string.Empty)
				result = result + _currentLdapSearchFilter + ", ";
			if (_currentLdapSearchResult != string.Empty)
				result = result + _currentLdapSearchResult + ", ";
			if (_currentSqlQuery != string.Empty)
				result = result + _currentSqlQuery + ", ";
			if (_currentSqlQuery2 != string.Empty)
				result = result + _currentSqlQuery2 + ", ";
			if (_currentPrimaryKey != string.Empty)
				result = result + _currentPrimaryKey + ", ";
			return result;
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key, not the persisted one, so a key assigned by SetPrimaryKey is
			// what identifies the row.
			get { return S.Parameter(Convert.ToInt32(_currentExtTableId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			// Tells the base class which column holds the key, so key handling in the base works
			// against ExtTableId.
			get { return _tableInfo.ExtTableId; }
		}

		/// <summary>
		/// Persisted primary key is not registered, i. e., the 
		/// row is new.
		/// </summary>
		public override bool IsNew
		{
			// Zero in the persisted key means the row is new, so a stored row with key 0 would
			// always be treated as new.
			get { return _persistedExtTableId == default; }
		}

		/// <summary>
		/// Consider the row as persisted as it has been as it loaded from the database.
		/// </summary>
		public override void SetRowAsNew()
		{
			// The persisted key goes back to zero, making IsNew true. The current key is set to
			// -1, so the row now reads as dirty, and an insert would send -1 unless SetPrimaryKey
			// replaces it first. Other columns keep both their copies, so a loaded row becomes a
			// copy ready to insert.
			_persistedExtTableId = default;
			_currentExtTableId = -1;
		}

		/// <summary>
		/// Indicates that one or more modifications are not updated to the 
		/// database.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The key takes part in the comparison. A fresh row (0 and 0) starts clean, while
				// a row after SetRowAsNew (-1 and 0) starts dirty.
				return
						_currentExtTableId != _persistedExtTableId ||
						_currentExtDatasource != _persistedExtDatasource ||
						_currentParentTable != _persistedParentTable ||
						_currentChildTable != _persistedChildTable ||
						_currentName != _persistedName ||
						_currentTarget != _persistedTarget ||
						_currentPriority != _persistedPriority ||
						_currentLdapSearchBase2 != _persistedLdapSearchBase2 ||
						_currentLdapSearchFilter != _persistedLdapSearchFilter ||
						_currentLdapSearchResult != _persistedLdapSearchResult ||
						_currentSqlQuery != _persistedSqlQuery ||
						_currentSqlQuery2 != _persistedSqlQuery2 ||
						_currentPrimaryKey != _persistedPrimaryKey ||
						_currentSqlLimit != _persistedSqlLimit;
			}
		}

		/// <summary>
		/// Generate the arguments for a SQL command, i.e.
		/// column name - column value pairs.
		/// </summary>
		/// <returns>Column names and values pairs.</returns>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			// A new row sends all fourteen columns, key included. A stored row sends only the
			// columns whose current value differs from the persisted one.
			get
			{
				var arguments = new ArgumentParameterCollection();
				if (this.IsNew)
				{
					arguments[_tableInfo.ExtTableId] = S.Parameter(_currentExtTableId);
					arguments[_tableInfo.ExtDatasource] = S.Parameter(_currentExtDatasource);
					arguments[_tableInfo.ParentTable] = S.Parameter(_currentParentTable);
					arguments[_tableInfo.ChildTable] = S.Parameter(_currentChildTable);
					arguments[_tableInfo.Name] = S.Parameter(_currentName);
					arguments[_tableInfo.Target] = S.Parameter(_currentTarget);
					arguments[_tableInfo.Priority] = S.Parameter(_currentPriority);
					arguments[_tableInfo.LdapSearchBase2] = S.Parameter(_currentLdapSearchBase2);
					arguments[_tableInfo.LdapSearchFilter] = S.Parameter(_currentLdapSearchFilter);
					arguments[_tableInfo.LdapSearchResult] = S.Parameter(_currentLdapSearchResult);
					arguments[_tableInfo.SqlQuery] = S.Parameter(_currentSqlQuery);
					arguments[_tableInfo.SqlQuery2] = S.Parameter(_currentSqlQuery2);
					arguments[_tableInfo.PrimaryKey] = S.Parameter(_currentPrimaryKey);
					arguments[_tableInfo.SqlLimit] = S.Parameter(_currentSqlLimit);
				}
				else
				{
					// An update is keyed on the stored row, so a changed key is refused. For
					// example, a row loaded with key 12 and then given SetPrimaryKey(13) throws
					// here.
					if (_currentExtTableId != _persistedExtTableId)
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ExtTable.ExtTableId) should be the same for an SQL UPDATE command!", true);
					// For example, persisted ExtDatasource 3 and current 5 put only that pair into
					// the collection. If no column changed, the collection is returned empty.
					if (_currentExtDatasource != _persistedExtDatasource)
					{
						arguments[_tableInfo.ExtDatasource] = S.Parameter(_currentExtDatasource);
					}
					if (_currentParentTable != _persistedParentTable)
					{
						arguments[_tableInfo.ParentTable] = S.Parameter(_currentParentTable);
					}
					if (_currentChildTable != _persistedChildTable)
					{
						arguments[_tableInfo.ChildTable] = S.Parameter(_currentChildTable);
					}
					if (_currentName != _persistedName)
					{
						arguments[_tableInfo.Name] = S.Parameter(_currentName);
					}
					if (_currentTarget != _persistedTarget)
					{
						arguments[_tableInfo.Target] = S.Parameter(_currentTarget);
					}
					if (_currentPriority != _persistedPriority)
					{
						arguments[_tableInfo.Priority] = S.Parameter(_currentPriority);
					}
					if (_currentLdapSearchBase2 != _persistedLdapSearchBase2)
					{
						arguments[_tableInfo.LdapSearchBase2] = S.Parameter(_currentLdapSearchBase2);
					}
					if (_currentLdapSearchFilter != _persistedLdapSearchFilter)
					{
						arguments[_tableInfo.LdapSearchFilter] = S.Parameter(_currentLdapSearchFilter);
					}
					if (_currentLdapSearchResult != _persistedLdapSearchResult)
					{
						arguments[_tableInfo.LdapSearchResult] = S.Parameter(_currentLdapSearchResult);
					}
					if (_currentSqlQuery != _persistedSqlQuery)
					{
						arguments[_tableInfo.SqlQuery] = S.Parameter(_currentSqlQuery);
					}
					if (_currentSqlQuery2 != _persistedSqlQuery2)
					{
						arguments[_tableInfo.SqlQuery2] = S.Parameter(_currentSqlQuery2);
					}
					if (_currentPrimaryKey != _persistedPrimaryKey)
					{
						arguments[_tableInfo.PrimaryKey] = S.Parameter(_currentPrimaryKey);
					}
					if (_currentSqlLimit != _persistedSqlLimit)
					{
						arguments[_tableInfo.SqlLimit] = S.Parameter(_currentSqlLimit);
					}
				}
				return arguments;
			}
		}
		#endregion

		#region Columns

		/// <summary>
		/// The key has no setter, so ordinary callers cannot change it. The writers are those
		/// listed at the indexer setter.
		/// </summary>
		public virtual System.Int32 ExtTableId
		{
			get { return _currentExtTableId; }
		}

		public virtual System.Int32 ExtDatasource
		{
			get { return _currentExtDatasource; }
			// The setter only stores the value. Nothing is raised, and dirtiness is worked out
			// later by IsDirty from the two copies.
			set
			{
				if (_currentExtDatasource != value)
				{
					_currentExtDatasource = value;
				}
			}
		}

		public virtual System.Int32 ParentTable
		{
			get { return _currentParentTable; }
			set
			{
				if (_currentParentTable != value)
				{
					_currentParentTable = value;
				}
			}
		}

		public virtual System.Int32 ChildTable
		{
			get { return _currentChildTable; }
			set
			{
				if (_currentChildTable != value)
				{
					_currentChildTable = value;
				}
			}
		}

		public virtual System.String Name
		{
			get
			{
				return _currentName;
			}
			// String comparison here is by value, so assigning equal text leaves the field as it
			// was. Null is accepted and stored.
			set
			{
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		public virtual System.Int32 Target
		{
			get { return _currentTarget; }
			set
			{
				if (_currentTarget != value)
				{
					_currentTarget = value;
				}
			}
		}

		public virtual System.Int32 Priority
		{
			get { return _currentPriority; }
			set
			{
				if (_currentPriority != value)
				{
					_currentPriority = value;
				}
			}
		}

		public virtual System.String LdapSearchBase2
		{
			get
			{
				return _currentLdapSearchBase2;
			}
			set
			{
				if (_currentLdapSearchBase2 != value)
				{
					_currentLdapSearchBase2 = value;
				}
			}
		}

		public virtual System.String LdapSearchFilter
		{
			get
			{
				return _currentLdapSearchFilter;
			}
			set
			{
				if (_currentLdapSearchFilter != value)
				{
					_currentLdapSearchFilter = value;
				}
			}
		}

		public virtual System.String LdapSearchResult
		{
			get
			{
				return _currentLdapSearchResult;
			}
			set
			{
				if (_currentLdapSearchResult != value)
				{
					_currentLdapSearchResult = value;
				}
			}
		}

		public virtual System.String SqlQuery
		{
			get
			{
				return _currentSqlQuery;
			}
			set
			{
				if (_currentSqlQuery != value)
				{
					_currentSqlQuery = value;
				}
			}
		}

		public virtual System.String SqlQuery2
		{
			get
			{
				return _currentSqlQuery2;
			}
			set
			{
				if (_currentSqlQuery2 != value)
				{
					_currentSqlQuery2 = value;
				}
			}
		}

		public virtual System.String PrimaryKey
		{
			get
			{
				return _currentPrimaryKey;
			}
			set
			{
				if (_currentPrimaryKey != value)
				{
					_currentPrimaryKey = value;
				}
			}
		}

		public virtual System.Int32 SqlLimit
		{
			// Reads and writes the current limit. Its starting value of -1 is shared with the
			// persisted copy.
			get { return _currentSqlLimit; }
			set
			{
				if (_currentSqlLimit != value)
				{
					_currentSqlLimit = value;
				}
			}
		}
		#endregion

		#region Misc. protected methods

		protected override void Reset()
		{
			// Discards every edit, key included, by copying each persisted value back into its
			// current partner, so IsDirty becomes false.
			_currentExtTableId = _persistedExtTableId;
			_currentExtDatasource = _persistedExtDatasource;
			_currentParentTable = _persistedParentTable;
			_currentChildTable = _persistedChildTable;
			_currentName = _persistedName;
			_currentTarget = _persistedTarget;
			_currentPriority = _persistedPriority;
			_currentLdapSearchBase2 = _persistedLdapSearchBase2;
			_currentLdapSearchFilter = _persistedLdapSearchFilter;
			_currentLdapSearchResult = _persistedLdapSearchResult;
			_currentSqlQuery = _persistedSqlQuery;
			_currentSqlQuery2 = _persistedSqlQuery2;
			_currentPrimaryKey = _persistedPrimaryKey;
			_currentSqlLimit = _persistedSqlLimit;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info must be the specific ExtTableTableInfo type or this cast throws. The
			// same instance then keys every reader lookup that follows, and the TableInfo property
			// returns it afterwards.
			_tableInfo = (ZenreTix.CRM.Data.ExtTableTableInfo)tableInfo;
			// Reader values are unboxed directly, so the reader must hand back Int32 and String
			// objects for these columns.
			_persistedExtTableId = (System.Int32)reader[_tableInfo.ExtTableId];
			_persistedExtDatasource = (System.Int32)reader[_tableInfo.ExtDatasource];
			_persistedParentTable = (System.Int32)reader[_tableInfo.ParentTable];
			_persistedChildTable = (System.Int32)reader[_tableInfo.ChildTable];
			_persistedName = (System.String)reader[_tableInfo.Name];
			_persistedTarget = (System.Int32)reader[_tableInfo.Target];
			_persistedPriority = (System.Int32)reader[_tableInfo.Priority];
			_persistedLdapSearchBase2 = (System.String)reader[_tableInfo.LdapSearchBase2];
			_persistedLdapSearchFilter = (System.String)reader[_tableInfo.LdapSearchFilter];
			_persistedLdapSearchResult = (System.String)reader[_tableInfo.LdapSearchResult];
			_persistedSqlQuery = (System.String)reader[_tableInfo.SqlQuery];
			_persistedSqlQuery2 = (System.String)reader[_tableInfo.SqlQuery2];
			_persistedPrimaryKey = (System.String)reader[_tableInfo.PrimaryKey];
			_persistedSqlLimit = (System.Int32)reader[_tableInfo.SqlLimit];
			// Reset has to run last so the current copies match what was just read and the loaded
			// row is clean.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key catches up in OnSavedAsync, and
			// until then the row stays new if it was new.
			_currentExtTableId = primaryKey;
		}

		/// <summary>
		/// The hook is called when the row is going to be saved from within 
		/// a batch, i.e., it is happening in memory before the actual save to
		/// database.
		/// </summary>
		/// <param name="batchSave">The SQL command of the row within the batch.</param>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing of its own before handing the batch command to the base.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		///	The hook is called after the row has been persisted to database. 
		///	The parameter <c>bSucceeded</c> indicates if persistence was 
		///	performed or not.
		/// </summary>
		/// <param name="bSucceeded">The state of the save to database</param>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Current values become persisted only for the default SqlType or IsUpdate. For
				// any other SqlType, both copies are left as they were. After the copy the row is
				// clean, and with a non-zero key it is no longer new.
				if (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate)
				{
					_persistedExtTableId = _currentExtTableId;
					_persistedExtDatasource = _currentExtDatasource;
					_persistedParentTable = _currentParentTable;
					_persistedChildTable = _currentChildTable;
					_persistedName = _currentName;
					_persistedTarget = _currentTarget;
					_persistedPriority = _currentPriority;
					_persistedLdapSearchBase2 = _currentLdapSearchBase2;
					_persistedLdapSearchFilter = _currentLdapSearchFilter;
					_persistedLdapSearchResult = _currentLdapSearchResult;
					_persistedSqlQuery = _currentSqlQuery;
					_persistedSqlQuery2 = _currentSqlQuery2;
					_persistedPrimaryKey = _currentPrimaryKey;
					_persistedSqlLimit = _currentSqlLimit;
				}
			}

			// The base hook runs whether or not the save succeeded, and always after the copy
			// above, so it sees the updated persisted values.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Validate a row. If the current value violates a predefined value the value will be forced to a new valid one
		/// </summary>
		/// <param name="rowValidator">Implementation detail</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference so the validator can overwrite it in
			// place. Persisted copies are untouched, so a value forced to change shows up as
			// dirty.
			rowValidator.ValidateField(ref _currentExtTableId, _tableInfo.ExtTableId);
			rowValidator.ValidateField(ref _currentExtDatasource, _tableInfo.ExtDatasource);
			rowValidator.ValidateField(ref _currentParentTable, _tableInfo.ParentTable);
			rowValidator.ValidateField(ref _currentChildTable, _tableInfo.ChildTable);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentTarget, _tableInfo.Target);
			rowValidator.ValidateField(ref _currentPriority, _tableInfo.Priority);
			rowValidator.ValidateField(ref _currentLdapSearchBase2, _tableInfo.LdapSearchBase2);
			rowValidator.ValidateField(ref _currentLdapSearchFilter, _tableInfo.LdapSearchFilter);
			rowValidator.ValidateField(ref _currentLdapSearchResult, _tableInfo.LdapSearchResult);
			rowValidator.ValidateField(ref _currentSqlQuery, _tableInfo.SqlQuery);
			rowValidator.ValidateField(ref _currentSqlQuery2, _tableInfo.SqlQuery2);
			rowValidator.ValidateField(ref _currentPrimaryKey, _tableInfo.PrimaryKey);
			rowValidator.ValidateField(ref _currentSqlLimit, _tableInfo.SqlLimit);
		}
		#endregion

		#region Idx
		/// <summary>
		/// Abstract class of ExtTable Index Helper Methods
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class ExtTableRowIdxBase: IdxBase<ZenreTix.CRM.Data.ExtTableTableInfo>
		{
			/// <summary>
			/// The constructor initializing the base data for all ExtTable indexes
			/// </summary>
			protected ExtTableRowIdxBase(): base(TablesInfo.GetExtTableTableInfo())
			{}

			/// <summary>
			/// Returns the same object as the inherited TableInfo property.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.ExtTableTableInfo ExtTableTableInfo { get { return TableInfo; } }

			/// <summary>
			/// delivers a ExtTableRow for the this index
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ExtTableRow> ToExtTableRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// Forwards with a null handler, so loading runs without any load delegate.
				return await ToExtTableRowAsync(null, cancellationToken);
			}		

			/// <summary>
			/// delivers a ExtTableRow for the this index using delegates to fill it
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ExtTableRow> ToExtTableRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// factory will return an instance of extended class if one is registred
				var row = (ExtTableRow)ZenreTix.Factory.ClassFactory.Create(typeof(ExtTableRow), new Object[]{this});
				// The factory call above passes this index into the row's constructor, so the row
				// takes the index's TableInfo before RowLoadAsync fills it.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
		
			/// <summary>
			/// delivers a collection of ExtTableRow based rows for this index
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ExtTableRows> ToExtTableRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// Forwards with a null handler factory, so the rows load without delegates.
				return await ToExtTableRowsAsync(null, cancellationToken);
			}		

			/// <summary>
			/// delivers a collection of ExtTableRow based rows for this index using delegates to fill them
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ExtTableRows> ToExtTableRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The collection is built over this index and then loaded through RowsLoadAsync
				// with the given handler factory.
				var rows = new ExtTableRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}		
		}

		/// <summary>
		/// Base Index Helper Class for ExtTable 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ExtTableRowIdx: ExtTableRowIdxBase
		{
			/// <summary>
			/// Protected constructor initializing the base data for all ExtTable indexes
			/// </summary>
			protected ExtTableRowIdx() : base()
			{}
		}

		/// <summary>
		/// Internal Index Class
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxExtTableId: ExtTableRowIdx
		{
			/// <summary>
			/// The key value this index searches for. It is also written into the row being loaded.
			/// </summary>
			private System.Int32 _extTableId;

			/// <summary>
			/// The constructor setting up the default search condition for ExtTable
			/// </summary>
			public IdxExtTableId(System.Int32 extTableId)
			{
				// Only stores the key. The restriction is built when InnerRestriction is read.
				_extTableId = extTableId;
			}

			/// <summary>
			/// Interface method required by IdxBase. Used to update the row while loading (optimization)
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ExtTableRow)baseRow)._currentExtTableId = _extTableId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose key equals the stored value, passed as a parameter rather
					// than inlined into the SQL text.
					return TableInfo.ExtTableId.Equal(S.Parameter(_extTableId));
				}
			}
		}
		#endregion

		#region CustomSearch
		/// <summary>
		/// Custom index class used to provide access to explicit table specific search conditions
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch: ExtTableRowIdx
		{
			/// <summary>
			/// Null until Restriction is set or RestrictionAnd or RestrictionOr is called.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// An empty order is created up front because OrderBy has no setter. Callers add
				// sort terms to this object through the getter.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Abstract interface method required by IdxBase where implementations are required to update the instance of the row being loaded
			/// </summary>
			/// <param name="row">Currnetly loaded row</param>
			public override void UpdateRow(TableRowBase row)
			{}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Returns whatever has been built so far, which is null if no condition was
					// ever added.
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public Restriction Restriction
			{
				// Assigning replaces any condition built by RestrictionAnd or RestrictionOr.
				set { _restriction = value; }
				get { return _restriction; }
			}

			public OrderBy OrderBy
			{
				// Only a getter is offered, so ordering is changed by modifying the returned
				// object.
				get { return _orderBy; }
			}

			/// <summary>
			/// Method used to construct the search conditions (restrictions)
			/// </summary>
			/// <param name="rightHandSide">Matching values on the right hand side of the restriction</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition is stored as it is. Later ones are combined left to right
				// with no precedence. For example, RestrictionAnd(a), then RestrictionOr(b), then
				// RestrictionAnd(c) yields (a Or b) And c.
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
			/// Method used to construct the search conditions (restrictions)
			/// </summary>
			/// <param name="rightHandSide">Matching values on the right hand side of the restriction</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same accumulation as RestrictionAnd but joined with Or. Called first on an empty
				// search, it simply stores the condition.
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
		#endregion
	}
}
