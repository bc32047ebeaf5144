using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A 'EabFolder' table row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EabFolderRow
		: TableRowBase
	{
		private EabFolderTableInfo _tableInfo;
		#region Field value containers.

		/* The persisted field value containers. */
		protected int _persistedEabFolderId = default(int);
		/// <summary>
		/// -1 is the unset marker for the parent folder. GetPersistedFieldValue returns the same -1
		/// when the field cannot be read, so a caller cannot tell "no parent" apart from "not
		/// readable".
		/// </summary>
		protected int _persistedFolderId = -1;
		protected string _persistedName = String.Empty;
		protected string _persistedDescription = String.Empty;
		protected string _persistedFullname = String.Empty;

		/* The current/in-memory-changed field value containers. */
		protected int _currentEabFolderId = default(int);
		/// <summary>
		/// The current values start equal to the persisted ones, so a freshly created row is not
		/// dirty until a setter changes something.
		/// </summary>
		protected int _currentFolderId = -1;
		protected string _currentName = String.Empty;
		protected string _currentDescription = String.Empty;
		protected string _currentFullname = String.Empty;

		#endregion

		#region Constructor(s).

		/// <summary>
		/// Only used internally, for building instances of this row class when loading collections.
		/// </summary>
		protected internal EabFolderRow(EabFolderRowIdxBase idx)
			: base(idx)
		{
			// A null idx comes from ClassFactory.Create without an index. The row then takes the
			// shared table info, so _tableInfo is never null after construction.
			if (idx != null) // Needed for machine generated object instantiation.
			{
				_tableInfo = idx.TableInfo;
			}
			else
				_tableInfo = TablesInfo.GetEabFolderTableInfo();
		}

		/// <summary>
		/// It is <emph>strongly</emph> recommended that any code using the persistence layer, use this creation method instead of the constructor.
		/// </summary>
		/// <returns></returns>
		public static EabFolderRow CreateNew()
		{
			return (EabFolderRow)ClassFactory.Create(typeof(EabFolderRow));
		}

		/// <summary>
		/// Use this method to load an EabFolder`s row from an data reader.
		/// </summary>
		/// <param name="reader">The reader to take values from.</param>
		/// <param name="tableInfo">The table info to use to defermine how to map fields to class properties.</param>
		/// <returns>A <see cref="EabFolderRow"/> instance.</returns>
		public static EabFolderRow GetFromReader(SoDataReader reader, EabFolderTableInfo tableInfo)
		{
			EabFolderRow row = CreateNew();

			// The row is loaded only when the key column has a value. Otherwise the caller gets an
			// empty new row whose IsNew is true, not null.
			if (reader[tableInfo.EabFolderId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// Initializes an instance of the EabFolderRow from the database query in the arguments
		/// </summary>
		/// <param name="query">CustomSearch describing the database query for retrieving the eabFolder.</param>
		/// <returns></returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EabFolderRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToEabFolderRowAsync(cancellationToken);
		}

		/// <summary>
		/// Initializes an instance from the database query on the eabFolderId index
		/// </summary>
		/// <param name="eabFolderId">Value of the eabFolderId field.</param>
		/// <returns></returns>
		public static async Task<EabFolderRow> GetFromIdxEabFolderIdAsync(int eabFolderId, CancellationToken cancellationToken = default)
		{
			IdxEabFolderId idx = new IdxEabFolderId(eabFolderId);
			return await idx.ToEabFolderRowAsync(cancellationToken);
		}

		#endregion

		#region static override void Row.TableInfo

		/// <summary>
		/// Gets a handle to this classes table info instance.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public EabFolderTableInfo EabFolderTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		#region String representation.

		/// <summary>
		/// Gets a string representation of the EabFolderRow instance.
		/// </summary>
		/// <returns>A string representation of the EabFolderRow instance.</returns>
		public override string ToString()
		{
			string s = "EabFolder ";

			// Both flags can appear together. A new row whose key was set to -1 by SetRowAsNew
			// prints "[New] [Dirty]".
			if(IsNew) { s += "[New] "; }
			if(IsDirty) { s += "[Dirty] "; }

			s += "(" + EabFolderId.ToString() + ") ";
			// Empty text fields are left out. Each printed field keeps a trailing ", ", for
			// example "EabFolder (5) Home, ".
			if(_currentName != String.Empty) { s += _currentName + ", "; }
			if(_currentDescription != String.Empty) { s += _currentDescription + ", "; }
			if(_currentFullname != String.Empty) { s += _currentFullname + ", "; }

			return s;
		}
		#endregion

		#region Primary key info.

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentEabFolderId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get 
			{
				return _tableInfo.EabFolderId;
			}
		}
		#endregion

		#region Specialized persistance methods.

		/// <summary>
		/// Gets a bool value indicating whether the row is a new row - that is, has been inserted but not persisted.
		/// </summary>
		public override bool IsNew
		{
			get 
			{ 
				// A key of 0 means "never persisted". A row loaded with key 0 would therefore
				// count as new and would be inserted again instead of updated.
				return (_persistedEabFolderId == default(int));
			}
		}

		/// <summary>
		/// Sets the row as a new row, converting any update command for the row into an insert command.
		/// Use only if you really know what you're doing.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Setting the current key to -1 while the persisted key is 0 makes IsDirty true. It
			// also makes InnerFieldValuePairs take the insert branch, where -1 is sent until
			// SetPrimaryKey stores the real key.
			_persistedEabFolderId = default(int);
			_currentEabFolderId = -1;
		}

		/// <summary>
		/// Gets a bool value indicating whether the row is dirty - that is, if the state of any field has been changed after loading or persisting.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{ 
				// This compares every field, the key included. Strings use value equality, so
				// setting the same text again leaves the row clean.
				return _currentEabFolderId != _persistedEabFolderId || _currentFolderId != _persistedFolderId || _currentName != _persistedName || _currentDescription != _persistedDescription || _currentFullname != _persistedFullname;
			}
		}
		#endregion

		#region Internal fieldvalue pairs for persistance.

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fvps = new ArgumentParameterCollection();

				if (IsNew)
				{
					// An insert writes every column, including unchanged default values, so the
					// database never falls back on its own column defaults for this row.
					fvps[_tableInfo.EabFolderId] = S.Parameter(_currentEabFolderId);
					fvps[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
					fvps[_tableInfo.Name] = S.Parameter(_currentName);
					fvps[_tableInfo.Description] = S.Parameter(_currentDescription);
					fvps[_tableInfo.Fullname] = S.Parameter(_currentFullname);
				}
				else
				{
					// An update cannot move the key. Only columns whose current value differs from
					// the persisted one are sent, so a clean row produces an empty collection.
					if (_currentEabFolderId != _persistedEabFolderId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. EabFolder.EabFolderId) should be the same for an SQL UPDATE command!", true);
					if (_currentFolderId != _persistedFolderId) { fvps[_tableInfo.FolderId] = S.Parameter(_currentFolderId); }
					if (_currentName != _persistedName) { fvps[_tableInfo.Name] = S.Parameter(_currentName); }
					if (_currentDescription != _persistedDescription) { fvps[_tableInfo.Description] = S.Parameter(_currentDescription); }
					if (_currentFullname != _persistedFullname) { fvps[_tableInfo.Fullname] = S.Parameter(_currentFullname); }
				}

				return fvps;
			}
		}
		#endregion

		#region Column property accessors.

		/// <summary>
		/// Read-only property. Primary key of the EabFolder row.
		/// </summary>      
		public virtual int EabFolderId
		{
			get
			{
				return _currentEabFolderId;
			}
		}

		/// <summary>
		/// Read/write property.
		/// </summary>      
		public virtual int FolderId
		{
			get
			{
				return _currentFolderId;
			}
			set
			{
				if (_currentFolderId != value)
				{
					_currentFolderId = value;
				}
			}
		}

		/// <summary>
		/// Read/write property.
		/// </summary>      
		public virtual string Name
		{
			get
			{
				return _currentName;
			}
			set
			{
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		/// <summary>
		/// Read/write property.
		/// </summary>      
		public virtual string Description
		{
			get
			{
				return _currentDescription;
			}
			set
			{
				if (_currentDescription != value)
				{
					_currentDescription = value;
				}
			}
		}

		/// <summary>
		/// Read/write property.
		/// </summary>      
		public virtual string Fullname
		{
			get
			{
				return _currentFullname;
			}
			set
			{
				if (_currentFullname != value)
				{
					_currentFullname = value;
				}
			}
		}
		#endregion

		public override object this[string fieldName]
		{
			get
			{
				// Lookup ignores case and underscores, so "Folder_Id", "FOLDERID" and "folderid"
				// all match. "id" is an alias for the primary key.
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
					case "eabfolderid":
						// The value is boxed as a nullable int, but an int value is never null
						// here.
						return EabFolderId as int?;

					case "folderid":
						return FolderId as int?;

					case "name":
						return Name as string;

					case "description":
						return Description as string;

					case "fullname":
						return Fullname as string;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
					case "eabfolderid":
						throw new SoException("It is not possible assign a value to the primary key.", true);

					case "folderid":
						// The casts throw InvalidCastException for a wrong type. A null value
						// throws for the int field but is accepted for the string fields.
						FolderId = (int)value;
						break;

					case "name":
						Name = (string)value;
						break;

					case "description":
						Description = (string)value;
						break;

					case "fullname":
						Fullname = (string)value;
						break;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "id":
				case "eabfolderid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "folderid":
					FolderId = (int)value;
					break;

				case "name":
					Name = (string)value;
					break;

				case "description":
					Description = (string)value;
					break;

				case "fullname":
					Fullname = (string)value;
					break;

				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		
		
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The && operator binds tighter than ||. An existing row needs the very same TableInfo
			// instance; a new row only needs the same table. Any other field returns null rather
			// than throwing.
			if (field.Parent == TableInfo && IsNew == false || (field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch(field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
					// Without read rights the field's type default is returned (0, -1 or empty
					// text). The caller cannot tell this from a real value, so check
					// IsPersistedFieldValueKnown first.
					if(_sentries.FieldRight(_tableInfo.EabFolderId).CanDo(EFieldRight.Read))
						return _persistedEabFolderId;
					else
						return 0;
					
					case "folderid":
					  if (_sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read))
						return _persistedFolderId;
					else
						return -1;
					
					case "name":
					  if (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
						return _persistedName;
					else
						return string.Empty;
					
					case "description":
					  if (_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
						return _persistedDescription;
					else
						return string.Empty;
					
					case "fullname":
					  if (_sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read))
						return _persistedFullname;
					else
						return string.Empty;
					
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;
			}
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Unknown field names return false here instead of throwing as GetPersistedFieldValue
			// does.
			if (field.Parent == TableInfo && IsNew == false || (field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch(field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "id":
					return _sentries.FieldRight(_tableInfo.EabFolderId).CanDo(EFieldRight.Read);
					
					case "folderid":
					return _sentries.FieldRight(_tableInfo.FolderId).CanDo(EFieldRight.Read);
					
					case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					
					case "description":
					return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					
					case "fullname":
					return _sentries.FieldRight(_tableInfo.Fullname).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}
		#region Row LifeCycle methods.

		/// <summary>
		/// Called whenever a row was succesfully loaded from the database.
		/// </summary>
		/// <param name="reader">The reader to load from.</param>
		/// <param name="tableInfo"></param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// This switches to the table info the reader was built with, which may be another
			// instance than the one the row was constructed with.
			_tableInfo = (EabFolderTableInfo)tableInfo;

			// The direct casts throw if a column holds DBNull or a different type, so the query
			// must return every column non-null.
			_persistedEabFolderId = (int)reader[_tableInfo.EabFolderId];
			_persistedFolderId = (int)reader[_tableInfo.FolderId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedFullname = (string)reader[_tableInfo.Fullname];

			// This copies the persisted values into the current ones, so a freshly loaded row is
			// not dirty.
			Reset();
		}

		/// <summary>
		/// Sets the primary key of the row in it's current state, in case of an insert.
		/// </summary>
		/// <param name="primaryKey">A primary key.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes. The persisted key stays 0 until OnSavedAsync copies it
			// over after a successful insert.
			_currentEabFolderId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// The persisted snapshot moves forward only after a successful insert or update. A
			// failed save keeps the row dirty so it can be saved again.
			if (bSucceeded == true)
			{
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					_persistedEabFolderId = _currentEabFolderId;
					_persistedFolderId = _currentFolderId;
					_persistedName = _currentName;
					_persistedDescription = _currentDescription;
					_persistedFullname = _currentFullname;
				}
			}

			// The base runs after the snapshot has moved, so it already sees the row as clean and
			// not new.
			await base.OnSavedAsync(bSucceeded);
		}
		/// <summary>
		/// Resets the state of any writeable fields to the last persisted value.
		/// </summary>
		protected override void Reset()
		{
			_currentEabFolderId = _persistedEabFolderId;
			_currentFolderId = _persistedFolderId;
			_currentName = _persistedName;
			_currentDescription = _persistedDescription;
			_currentFullname = _persistedFullname;
		}

		/// <summary>
		/// User for custom validation logic on the row data.
		/// </summary>
		/// <param name="rowValidator">The validator instance to use.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may replace the current values. That can
			// make the row dirty.
			rowValidator.ValidateField(ref _currentEabFolderId, _tableInfo.EabFolderId);
			rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentFullname, _tableInfo.Fullname);
		}

		#endregion
		#region Custom Search

		/// <summary>
		/// CustomSearch method
		/// </summary>
		/// <param name="query">The CustomSearch query instance determining the SQL to execute</param>
		///<returns>Returns an instance of the EabFolderRow from the input query</returns>
		public static EabFolderRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToEabFolderRow();
		}

		#endregion

		#region [class] IdxBase

			/// <summary>
			/// Base class for strongly typed indexed selects on EabFolder.
			/// </summary>
			[ExcludeFromCodeCoverage]
			public abstract class EabFolderRowIdxBase
				: IdxBase<EabFolderTableInfo>
			{
				public static implicit operator EabFolderRow(EabFolderRowIdxBase pThis)
				{
				    return pThis.ToEabFolderRow();
				}

				public static implicit operator EabFolderRows(EabFolderRowIdxBase pThis)
				{
				    return pThis.ToEabFolderRows();
				}

				protected EabFolderRowIdxBase()
					: base(TablesInfo.GetEabFolderTableInfo())
				{
				}

				[Obsolete("Use the inherited TableInfo property instead.")]
				public EabFolderTableInfo EabFolderTableInfo
				{
					get
					{
						return this.TableInfo;
					}
				}
				#region Conversions to EabFolderRow, EabFolderRows, Primitive Types and DataTables

				/// <summary>
				/// Initializes an instance of the EabFolderRow from the database query on the eabFolderId index.
				/// </summary>
				/// <returns></returns>
				[CreateSyncVersion(OmitNullableDirective = true)]
				public async Task<EabFolderRow> ToEabFolderRowAsync(CancellationToken cancellationToken = default)
				{
					return await this.ToEabFolderRowAsync((ITableRowLoadHandler)null, cancellationToken);
				}

				/// <summary>
				/// Initializes an instance of the EabFolderRow from the database query on the eabFolderId index.
				/// </summary>
				/// <returns></returns>
				[CreateSyncVersion(OmitNullableDirective = true)]
				public async Task<EabFolderRow> ToEabFolderRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
				{ 
					// The index is passed to the factory, so the row's constructor takes its table
					// info from the index.
					EabFolderRow row = (EabFolderRow)ClassFactory.Create(typeof(EabFolderRow), this);
					// A query that finds no match still returns a row instance rather than null.
					await row.RowLoadAsync(handler, cancellationToken);

					return row;
				}

				/// <summary>
				/// Converts the Idx into an EabFolderRows instance of EabFolderRow rows.
				/// </summary>
				/// <returns>An EabFolderRows instance.</returns>
				[CreateSyncVersion(OmitNullableDirective = true)]
				public async Task<EabFolderRows> ToEabFolderRowsAsync(CancellationToken cancellationToken = default)
				{
					return await this.ToEabFolderRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
				}
				
				/// <summary>
				/// Converts the Idx into an EabFolderRows instance of EabFolderRow rows.
				/// </summary>
				/// <returns>An EabFolderRows instance.</returns>
				[CreateSyncVersion(OmitNullableDirective = true)]
				public async Task<EabFolderRows> ToEabFolderRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
				{
					EabFolderRows rows = new EabFolderRows(this);
					await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

					return rows;
				}

				/// <summary>
				/// Initializes an instance of the EabFolderRow from the database query on the eabFolderId index.
				/// </summary>
				/// <returns></returns>
				public EabFolderRow ToEabFolderRow()
				{
					return this.ToEabFolderRow((ITableRowLoadHandler)null);
				}

				/// <summary>
				/// Initializes an instance of the EabFolderRow from the database query on the eabFolderId index.
				/// </summary>
				/// <returns></returns>
				public EabFolderRow ToEabFolderRow(ITableRowLoadHandler handler)
				{
					EabFolderRow row = (EabFolderRow)ClassFactory.Create(typeof(EabFolderRow), this);
					row.RowLoad(handler);

					return row;
				}

				/// <summary>
				/// Converts the Idx into an EabFolderRows instance of EabFolderRow rows.
				/// </summary>
				/// <returns>An EabFolderRows instance.</returns>
				public EabFolderRows ToEabFolderRows()
				{
					return this.ToEabFolderRows((ITableRowLoadHandlerFactory)null);
				}
				
				/// <summary>
				/// Converts the Idx into an EabFolderRows instance of EabFolderRow rows.
				/// </summary>
				/// <returns>An EabFolderRows instance.</returns>
				public EabFolderRows ToEabFolderRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
				{
					EabFolderRows rows = new EabFolderRows(this);
					rows.RowsLoad(tableRowHandlerFactory);

					return rows;
				}

				#endregion
			}

			/// <summary>
			/// Base for strongly typed indexed selects on EabFolder.
			/// </summary>
			[ExcludeFromCodeCoverage]
			public abstract class EabFolderRowIdx
				: EabFolderRowIdxBase
			{
				protected EabFolderRowIdx()
				{
				}
			}

			#region [class] EabFolderIdxEabFolderId

			/// <summary>
			/// Defines an index on eabFolderId for the EabFolder table(s).
			/// </summary>
			[ExcludeFromCodeCoverage]
			public class IdxEabFolderId : EabFolderRowIdx
			{
				int _eabFolderId;

				public IdxEabFolderId(int eabFolderId)
					: base()
				{
					_eabFolderId = eabFolderId;
				}
				
				public override void UpdateRow(TableRowBase baseRow)
				{
					((EabFolderRow)baseRow)._currentEabFolderId = _eabFolderId;
				}
				
				protected override Restriction InnerRestriction
				{
					get
					{
						// This restricts the select to the one key value, so at most one row
						// matches.
						return this.TableInfo.EabFolderId.Equal(S.Parameter(_eabFolderId));
					}
				}
				
			}
			#endregion
			#region [class] EabFolderCustomSearch
		
			/// <summary>
			/// Represents a Custom search for the EabFolder table(s).
			/// </summary>
			[ExcludeFromCodeCoverage]
			public sealed class CustomSearch : EabFolderRowIdx
			{
				Restriction _restriction = null;
				OrderBy _orderBy = null;

				public CustomSearch()
				{
					// The order-by starts as an empty object, so callers can add sort terms
					// through OrderBy without a null check.
					_orderBy = PrivateSelect.CreateOrderBy();
				}

				/// <summary>
				/// This does nothing, because a custom search has no single key to copy into the
				/// row.
				/// </summary>
				public override void UpdateRow(TableRowBase row)
				{
				}

				protected override Restriction InnerRestriction
				{
					get
					{
						// A null restriction means no filter is added to the select.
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

				/// <summary>
				/// Applies the input restriction to all restrictions as to be 'and'ed.
				/// </summary>
				/// <param name="rightHandSide">The ight hand side expression evaluating to true or false.</param>
				public void RestrictionAnd(Restriction rightHandSide)
				{
					// The first restriction becomes the whole condition. Later ones wrap what
					// exists: an And after an Or gives (a OR b) AND c, so the order of calls
					// changes the result.
					if (_restriction == null)
						_restriction = rightHandSide;
					else
						_restriction = _restriction.And(rightHandSide);
				}

				/// <summary>
				/// Applies the input restriction to all restrictions as to be 'or'ed.
				/// </summary>
				/// <param name="rightHandSide">The ight hand side expression evaluating to true or false.</param>
				public void RestrictionOr(Restriction rightHandSide)
				{
					if (_restriction == null)
						_restriction = rightHandSide;
					else
						_restriction = _restriction.Or(rightHandSide);
				}

				public Restriction Restriction
				{
					get
					{
						return _restriction;
					}
					set
					{
						// This replaces everything combined so far. Setting null removes all
						// filtering.
						_restriction = value;
					}
				}

				public OrderBy OrderBy
				{
					get
					{
						return _orderBy;
					}
				}
			}
			#endregion
			#endregion
	}
}
