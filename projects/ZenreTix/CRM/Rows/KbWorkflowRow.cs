using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Generated class &quot;KbWorkflowRow&quot;.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class KbWorkflowRow : TableRowBase 
	{
		#region Private section
		private KbWorkflowTableInfo _tableInfo;

		public override object this[string fieldName] 
		{ 
			get
			{
				// Field names match case-insensitively with underscores removed, so
				// "KB_WORKFLOW_ID", "KbWorkflowId" and "id" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "kbworkflowid":
						return KbWorkflowId;
					case "next":
						return Next;
					case "previous":
						return Previous;
					case "name":
						return Name;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set 
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "kbworkflowid":
						// The primary key is read-only here; it is set only through SetPrimaryKey,
						// an index's UpdateRow or loading.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "next":
						// A direct cast, so a boxed value that is not exactly an int, such as a
						// long or null, throws InvalidCastException.
						Next = (int) value;
						break;
					case "previous":
						Previous = (int) value;
						break;
					case "name":
						Name = (string) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same mapping and same primary key rule as the indexer's setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "kbworkflowid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "next":
						Next = (int) value;
						break;
					case "previous":
						Previous = (int) value;
						break;
					case "name":
						Name = (string) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{			
			// Persisted values are served for a field of this exact table info on a stored row, or
			// for any field of the same table on a new row; otherwise the result is null.
			if ((((field.Parent == TableInfo) && (!IsNew)
				|| (field.Parent.IsSameTable(TableInfo) && (IsNew)))))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read right each field returns its default instead of the stored
						// value: 0 for the id, -1 for the links, empty string for the name.
						if (!_sentries.FieldRight(_tableInfo.KbWorkflowId).CanDo(EFieldRight.Read))
							return 0;
						return _persistedKbWorkflowId;
					case "next":
						if (!_sentries.FieldRight(_tableInfo.Next).CanDo(EFieldRight.Read))
							return -1;
						return _persistedNext;
					case "previous":
						if (!_sentries.FieldRight(_tableInfo.Previous).CanDo(EFieldRight.Read))
							return -1;
						return _persistedPrevious;
					case "name":
						if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedName;
					default: 
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{			
			// Unlike GetPersistedFieldValue, an unknown field name returns false here instead of
			// throwing.
			if ((((field.Parent == TableInfo) && (!IsNew)
				|| (field.Parent.IsSameTable(TableInfo) && (IsNew)))))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.KbWorkflowId).CanDo(EFieldRight.Read);
					case "next":
						return _sentries.FieldRight(_tableInfo.Next).CanDo(EFieldRight.Read);
					case "previous":
						return _sentries.FieldRight(_tableInfo.Previous).CanDo(EFieldRight.Read);
					case "name":
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}
		#endregion

		#region Protected data members

		/// <summary>
		/// A persisted id of 0 is what marks the row as new (see IsNew).
		/// </summary>
		protected int _persistedKbWorkflowId;
		/// <summary>
		/// -1 is the default for both links, matching what is returned when the field is not
		/// readable.
		/// </summary>
		protected int _persistedNext = -1;
		protected int _persistedPrevious = -1;
		protected string _persistedName = string.Empty;

		protected int _currentKbWorkflowId;
		protected int _currentNext = -1;
		protected int _currentPrevious = -1;
		protected string _currentName = string.Empty;

		#endregion
		#region Constructors

		protected internal KbWorkflowRow(KbWorkflowRowIdxBase idx) : base(idx)
		{
			// Without an index the row uses the shared table info; with one it takes the index's
			// table info, which may be an aliased or subclassed one.
			if (idx == null)
			{
				_tableInfo = TablesInfo.GetKbWorkflowTableInfo();
			}
			else
			{
				_tableInfo = idx.TableInfo;
			}
		}

		///<summary>
		///Static creator method for an empty row
		///</summary>
		public static KbWorkflowRow CreateNew()
		{
			return (KbWorkflowRow)ClassFactory.Create(typeof(KbWorkflowRow));
		}

		///<summary>
		///Static function for loading rows from reader.
		///</summary>
		public static KbWorkflowRow GetFromReader(SoDataReader reader, KbWorkflowTableInfo tableInfo)
		{
			var row = CreateNew();
			// A null id column means the reader matched no row here, so an empty new row is
			// returned instead of loading.
			if (reader[tableInfo.KbWorkflowId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		///<summary>
		///Static function for loading rows from custom search.
		///</summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<KbWorkflowRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToKbWorkflowRowAsync(cancellationToken);
		}

		///<summary>
		///Static function for loading rows from index IdxKbWorkflowId.
		///</summary>
		/// <param name="kbWorkflowId">required</param>
		public static async Task<KbWorkflowRow> GetFromIdxKbWorkflowIdAsync(int kbWorkflowId, System.Threading.CancellationToken cancellationToken = default)
		{
			var idx = new IdxKbWorkflowId(kbWorkflowId);
			return await idx.ToKbWorkflowRowAsync(cancellationToken);
		}

		#endregion

		/// <summary>
		/// Returns the TableInfo of this DataRow.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Returns the KbWorkflowTableInfo of this DataRow.
		/// This is a more specfic version of relationship than the virtual method TableInfo
		/// which return a table info representing the columns of this table
		/// </summary>
		public KbWorkflowTableInfo KbWorkflowTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// This method sets the defaults for all properties in an object.
		/// Typically used when creating new objects
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// A ToString that might help with debugging.
		/// </summary>
		public override string ToString()
		{
			string s = "KbWorkflow ";
			if (IsNew)
			{
				s += "[New] ";
			}
			if (IsDirty)
			{
				s += "[Dirty] ";
			}

			// The name is added only when it is non-empty; for example a stored row 7 named
			// "Check" gives "KbWorkflow (7) Check, ".
			s += "(" + KbWorkflowId.ToString() + ") ";

			if (_currentName != string.Empty)
			{
				s += _currentName + ", ";
			}
			
			return s;
		}

		#region Primary key handling
		/// <summary>
		/// special case for int/bigint primary keys. This
		/// will speed up queries and reads/writes considerably since it avoids
		/// the whole ToString/ConvertTo<t> conversions inside the backend library
		/// just for transforming an id to SQL
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// Sent as an int parameter directly, avoiding string conversion in the backend.
			get	{ return S.Parameter(Convert.ToInt32(_currentKbWorkflowId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get	{ return _tableInfo.KbWorkflowId; }
		}
		/// <summary>
		/// Inidicates if this is a new row.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// Only the persisted id counts, so a row with a current id set but persisted id 0
				// still saves as an insert.
				return _persistedKbWorkflowId == 0;
			}
		}

		/// <summary>
		/// This method sets this row as new, so it will be saved as new even though
		/// the isNew state is false.
		/// All items will be marked as "changed" and data copied from/to is ignored
		/// by existing siblings.
		/// WARNING: Should only be used by the engine !!!
		/// </summary>
		public override void SetRowAsNew()
		{
			// After this, the persisted id of 0 makes IsNew true and the differing current id of
			// -1 makes IsDirty true, so the next save inserts.
			_persistedKbWorkflowId = 0;
			_currentKbWorkflowId = -1;
		}
		#endregion
		/// <summary>
		/// Returns true if current values in this record are different than persisted values, ie that a Save() operation really would do something.
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{
				if ((_currentKbWorkflowId != _persistedKbWorkflowId))
				{
					return true;
				}
				if ((_currentNext != _persistedNext))
				{
					return true;
				}
				if ((_currentPrevious != _persistedPrevious))
				{
					return true;
				}
				if ((_currentName != _persistedName))
				{
					return true;
				}
				return false;
			}
		}

		///<summary>
		///Now only returns dirty and isNew values.
		///Earlier it also compared with persistent values,
		///but this is no longer needed since we have to
		///set new IDs when needed, they are no longer
		///generated by templates.
		///</summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var fvp = new ArgumentParameterCollection(); 
				// An insert sends every column; an update sends only the columns whose current
				// value differs from the persisted one.
				if (IsNew)
				{
					fvp[_tableInfo.KbWorkflowId] = S.Parameter(_currentKbWorkflowId);
					fvp[_tableInfo.Next] = S.Parameter(_currentNext);
					fvp[_tableInfo.Previous] = S.Parameter(_currentPrevious);
					fvp[_tableInfo.Name] = S.Parameter(_currentName);
				}
				else
				{
					// An update is located by the primary key, so a changed current id cannot be
					// written as an UPDATE and throws instead.
					if (_currentKbWorkflowId != _persistedKbWorkflowId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbWorkflow.KbWorkflowId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentNext != _persistedNext)
					{
						fvp[_tableInfo.Next] = S.Parameter(_currentNext);
					}
					if (_currentPrevious != _persistedPrevious)
					{
						fvp[_tableInfo.Previous] = S.Parameter(_currentPrevious);
					}
					if (_currentName != _persistedName)
					{
						fvp[_tableInfo.Name] = S.Parameter(_currentName);
					}
				}
				return fvp;
			}
		}

		#region Properties
		/// <summary>
		/// [Primary key] - The primary key ID.
		/// </summary>
		public virtual int KbWorkflowId
		{
			get
			{
				return _currentKbWorkflowId;
			}
		}
		/// <summary>
		/// The next workflow step if this one fails
		/// </summary>
		public virtual int Next
		{
			get
			{
				return _currentNext;
			}
			set
			{
				// Only the current value changes; the persisted value stays until a successful
				// save, so IsDirty keeps reporting the edit.
				if (_currentNext != value)
				{
					_currentNext = value;
				}
			}
		}
		/// <summary>
		/// The previous wokflow step if the current one succeeds
		/// </summary>
		public virtual int Previous
		{
			get
			{
				return _currentPrevious;
			}
			set
			{
				if (_currentPrevious != value)
				{
					_currentPrevious = value;
				}
			}
		}
		/// <summary>
		/// The name of the workflow step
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
		#endregion
		#region Data load/handling code
		/// <summary>
		/// Discards unsaved edits by copying persisted values back to current.
		/// </summary>
		protected override void Reset()
		{
			_currentKbWorkflowId = _persistedKbWorkflowId;
			_currentNext = _persistedNext;
			_currentPrevious = _persistedPrevious;
			_currentName = _persistedName;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// tableInfo is given from outside, and should be KbWorkflowtableInfo or a subclassed thereof
			// hence the hard cast.
			_tableInfo = (KbWorkflowTableInfo)tableInfo;

			// Hard casts: a null or non-int value in these columns throws InvalidCastException
			// during load.
			_persistedKbWorkflowId = (int) reader[_tableInfo.KbWorkflowId];
			_persistedNext = (int) reader[_tableInfo.Next];
			_persistedPrevious = (int) reader[_tableInfo.Previous];
			_persistedName = (string) reader[_tableInfo.Name];
			// After load, current equals persisted, so a freshly loaded row is not dirty.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentKbWorkflowId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Special case to make new objects in memory behave "more as good as from
			// the engine" for new 'self generated values'. Normally the 'state' is assigned
			// from the outside.
			if (bSucceeded)
			{				
				// Only after a successful insert or update do persisted values catch up with
				// current ones; on failure the row stays dirty so it can be retried.
				if ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate))
				{
					_persistedKbWorkflowId = _currentKbWorkflowId;
					_persistedNext = _currentNext;
					_persistedPrevious = _currentPrevious;
					_persistedName = _currentName;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion
		/// <summary>
		/// The validator takes each field by ref and may replace the current value, which can make
		/// the row dirty.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// validate all fields.
			rowValidator.ValidateField(ref _currentKbWorkflowId, _tableInfo.KbWorkflowId);
			rowValidator.ValidateField(ref _currentNext, _tableInfo.Next);
			rowValidator.ValidateField(ref _currentPrevious, _tableInfo.Previous);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
		}
	}
}
