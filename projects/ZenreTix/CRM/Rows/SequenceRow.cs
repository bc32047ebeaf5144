using System;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.Extensions;
using ZenreTix.Tasks;
using ZenreTix.SmartData;
using ZenreTix.Factory;

using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace ZenreTix.CRM.Rows  		
{
#pragma warning disable RS0016
	#region SequenceRecordData class: used internally to be able to handle rows and SmartRows in a transparent way.
	/// <summary>
	/// Plain field bag mirroring the four Sequence columns; TableName starts empty rather than null
	/// so string comparisons on it never meet null.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class SequenceRecordData
	{
		/// <summary>Sequence.Id</summary>
		public int Id;
		
		/// <summary>Sequence.NextId</summary>
		public int NextId;
		
		/// <summary>Sequence.TableName</summary>
		public string TableName = String.Empty;
		
		/// <summary>Sequence.TableNumber</summary>
		public int TableNumber;
	}
	#endregion
		
	public partial class SequenceRow : TableRowBase
	{
		/// <summary>
		/// Set once in the constructor and replaced by OnLoad with the table info the reader was
		/// read with.
		/// </summary>
		private SequenceTableInfo _tableInfo;
        // Persisted and current values of fields in the Row per field in the field.
		protected int	_persistedId;
		protected int	_persistedNextId;
		protected string	_persistedTableName = String.Empty;
		protected int	_persistedTableNumber;
		
		/// <summary>
		/// Each field has a persisted value (as last loaded or saved) and a current value; IsDirty,
		/// Reset and InnerFieldValuePairs all work by comparing or copying these pairs.
		/// </summary>
		protected int	_currentId;
		protected int	_currentNextId;
		protected string	_currentTableName = String.Empty;
		protected int	_currentTableNumber;
		

		/// <summary>
		/// A null idx is allowed, as when CreateNew goes through the class factory; the row then
		/// falls back to the shared Sequence table info.
		/// </summary>
		protected internal SequenceRow( SequenceRowIdxBase idx) : base( idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetSequenceTableInfo();
			}
		}
		
		/// <summary>
		/// Gets a value from a table by field name.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Field names match case-insensitively with underscores ignored, so "Table_Name",
				// "TABLENAME" and "tablename" all resolve to TableName.
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					case "id": return Id; 
					case "nextid": return NextId; 
					case "tablename": return TableName; 
					case "tablenumber": return TableNumber; 
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			// The indexer never writes; values change only through InternalSetValue or the
			// internal property setters.
			set
			{
				throw new SoException("It is not possible assign values to the read-only table Sequence.", true);
			}
		}
		
		/// <summary>
		/// Set a value by fieldname.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name folding as the indexer, so callers may pass either spelling.
			switch (fieldName.ToLowerInvariant().Replace("_",""))
			{
				// The key is given only by SetPrimaryKey, an index's UpdateRow or a load; changing
				// it here would break the UPDATE check in InnerFieldValuePairs.
				case "id": throw new SoException("It is not possible assign a value to the primary key.", true);
				// The casts are unboxing casts, so a value of any other type, or null for an int
				// field, throws InvalidCastException or NullReferenceException.
				case "nextid": NextId = (int)value; break;
				case "tablename": TableName = (string)value; break;
				case "tablenumber": TableNumber = (int)value; break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		/// <summary>
		/// Gets a value from the table by TableField[].
		/// </summary>
		public override object GetPersistedFieldValue( FieldInfo field)
		{
			// A loaded row answers only for fields of its own TableInfo instance; a new row also
			// accepts fields of an equivalent table info. Anything else gives null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "id":
						// Without read right the field's empty value is returned instead of the
						// stored one: 0 for numbers, an empty string for TableName.
						if (!_sentries.FieldRight(_tableInfo.Id).CanDo(EFieldRight.Read))
						{
							return 0;
						}
						return _persistedId; 
					case "nextid":
						if (!_sentries.FieldRight(_tableInfo.NextId).CanDo(EFieldRight.Read))
						{
							return 0;
						}
						return _persistedNextId; 
					case "tablename":
						if (!_sentries.FieldRight(_tableInfo.TableName).CanDo(EFieldRight.Read))
						{
							return String.Empty;
						}
						return _persistedTableName; 
					case "tablenumber":
						if (!_sentries.FieldRight(_tableInfo.TableNumber).CanDo(EFieldRight.Read))
						{
							return 0;
						}
						return _persistedTableNumber; 
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
			{
				return null;				
			}
		}
	
		/// <summary>
		/// Checks if the field-value is loaded.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( FieldInfo field)
		{
			// Reports "known" only when the field belongs to this row and the user may read it, so
			// a hidden value and a value that was never loaded look alike.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_",""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.Id).CanDo(EFieldRight.Read); 
					case "nextid":
						return _sentries.FieldRight(_tableInfo.NextId).CanDo(EFieldRight.Read); 
					case "tablename":
						return _sentries.FieldRight(_tableInfo.TableName).CanDo(EFieldRight.Read); 
					case "tablenumber":
						return _sentries.FieldRight(_tableInfo.TableNumber).CanDo(EFieldRight.Read); 
				}
			}
			return false;				
		}

		#region Factory methods to create a SequenceRow

		/// <summary>
		/// Creates a new empty Row.
		/// </summary>
		public static new SequenceRow CreateNew()
		{
			return (SequenceRow)ClassFactory.Create(typeof(SequenceRow));
		}

		/// <summary>
		/// Helper method. Gets a row using the reader. Used by the code generated routines in the assembler class.
		/// If the reader points to a record the Row is loaded with the data from the corresponding
		/// record, otherwise a new Row is returned.
		/// </summary>
		/// <param name="reader">Should be positioned at the record to use.</param>
		/// <param name="tableInfo">An object containing all the necessary metadata for the table row.</param>
		/// <returns>A Row</returns>
		public static SequenceRow GetFromReader(SoDataReader reader, SequenceTableInfo tableInfo)
		{
			// The row is always non-null; when the reader gives null for the Id column it stays
			// new and unloaded.
			SequenceRow row = CreateNew();
			if (reader[tableInfo.Id] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		/// <summary>
		/// Gets a row using an object that implements the CustomSearch interface. Returns a TableRow.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SequenceRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSequenceRowAsync(cancellationToken);
		}

		#endregion

		#region Convenience methods and instantiation

		/// <summary>
		/// Gets the table info of th underlying Sequence table.
		/// </summary>
		public override TableInfo TableInfo
		{
			get 
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Gets the table info of th underlying Sequence table.
		/// </summary>
		public SequenceTableInfo SequenceTableInfo
		{
			get 
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Sets default values for the table.
		/// </summary>
		/// <param name="strategy">Specifies on which columns defaults should be set: All columns or only the 
		/// columns that are not null.</param><param name="cancellationToken">A cancellation token.</param>
		/// <returns>A task.</returns>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Gets a string representation of the Sequence.
		/// </summary>
		public override string ToString()
		{
			string str = "Sequence ";
			if (IsNew)
			{
				str = str + "[New] ";
			}
			if (IsDirty)
			{
				str = str + "[Dirty] ";
			}
			// Example output: "Sequence [Dirty] (12) Contact, "; the table name part is left out
			// when it is empty.
			str = str + "(" + Id.ToString() + ") ";
				
			if (_currentTableName != string.Empty)
			{
				str = str + _currentTableName + ", ";
			}
			
			return str;
		}

        /// <summary>
        /// Returns the primary key value/id of the row.
        /// </summary>
        protected override 
		Parameter InnerPrimaryKeyValue
		{
			get
			{
                // The key is sent as an int parameter built from the current id, not the persisted
                // one.
                return S.Parameter(Convert.ToInt32( _currentId));
            }
		}

		/// <summary>
		/// Returns the primary key field info of the row.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.Id;
			}
		}
		
		/// <summary>
		/// Checks if the Row is new (Has the primary key been set or not?).
		/// </summary>
		public 
		override bool IsNew
		{
			get
			{
				// A persisted id of 0 means new, so a stored row with id 0 would always be treated
				// as new and inserted again.
				return _persistedId == 0;
			}
		}
		
		/// <summary>
		/// Sets the row as new.
		/// </summary>
		public 
		override void SetRowAsNew()
		{
					// Current id is set to -1 while persisted is 0, so IsDirty becomes true and
					// the next save runs as an insert.
					_persistedId = 0;
					_currentId = -1;
		}
		
		/// <summary>
		/// Checks if the row is dirty (Has any of the values been changed since lastload or save).
		/// </summary>
		public 
		override bool IsDirty
		{
			get
			{
				// Also true for a row made new by SetRowAsNew, since -1 differs from 0.
				return 	(_currentId != _persistedId) ||
 						(_currentNextId != _persistedNextId) ||
 						(_currentTableName != _persistedTableName) ||
 						(_currentTableNumber != _persistedTableNumber);
			}
		}
		
		/// <summary>
		/// Returns a field value collection of all changed values in the form of a collection of Parameter objects.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection modifiedPairs = new ArgumentParameterCollection();
				// An insert sends every column; an update sends only the columns whose current
				// value differs from the persisted one.
				if (IsNew)
				{
				{
					modifiedPairs[_tableInfo.Id] = S.Parameter(_currentId);
				}
				{
					modifiedPairs[_tableInfo.NextId] = S.Parameter(_currentNextId);
				}
				{
					modifiedPairs[_tableInfo.TableName] = S.Parameter(_currentTableName);
				}
				{
					modifiedPairs[_tableInfo.TableNumber] = S.Parameter(_currentTableNumber);
				}
				}
				else
				{
				{
					// An update is keyed on the persisted id, so a changed key cannot be written
					// and throws rather than update the wrong row.
					if (_currentId != _persistedId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. Sequence.Id) should be the same for an SQL UPDATE command!", true);
					}
				}
				{
					if (_currentNextId != _persistedNextId)
					{
						modifiedPairs[_tableInfo.NextId] = S.Parameter(_currentNextId);
					}
				}
				{
					if (_currentTableName != _persistedTableName)
					{
						modifiedPairs[_tableInfo.TableName] = S.Parameter(_currentTableName);
					}
				}
				{
					if (_currentTableNumber != _persistedTableNumber)
					{
						modifiedPairs[_tableInfo.TableNumber] = S.Parameter(_currentTableNumber);
					}
				}
				}
				return modifiedPairs;
			}
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Provides access to the field Sequence.Id  (Sequence Id).
		/// </summary>		
		public virtual 
		int Id
		{ 
			get 
			{
				return _currentId;
			}
				
		}

		/// <summary>
		/// Provides access to the field Sequence.NextId  (NextId).
		/// </summary>		
		public virtual 
		int NextId
		{ 
			get 
			{
				return _currentNextId;
			}
				
			internal set
			{
				// Only assigns; no change flag is kept, since dirtiness comes from comparing with
				// the persisted value.
				if (_currentNextId != value)
				{
					_currentNextId = value;
				}
			}
		}

		/// <summary>
		/// Provides access to the field Sequence.TableName  (Table).
		/// </summary>		
		public virtual 
		string TableName
		{ 
			get 
			{
				return _currentTableName;
			}
				
			internal set
			{
				if (_currentTableName != value)
				{
					_currentTableName = value;
				}
			}
		}

		/// <summary>
		/// Provides access to the field Sequence.TableNumber  (Table Number).
		/// </summary>		
		public virtual 
		int TableNumber
		{ 
			get 
			{
				return _currentTableNumber;
			}
				
			internal set
			{
				if (_currentTableNumber != value)
				{
					_currentTableNumber = value;
				}
			}
		}

		#endregion

		#region Misc methods

		/// <summary>
		/// Resets the row.
		/// </summary>
		protected override void Reset()
		{
				// Throws away unsaved changes by copying persisted values back into current ones.
				_currentId = _persistedId;
				_currentNextId = _persistedNextId;
				_currentTableName = _persistedTableName;
				_currentTableNumber = _persistedTableNumber;
		}

		/// <summary>
		/// Called when the row is loaded from the database.
		/// </summary>
		protected override void OnLoad( SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (SequenceTableInfo)tableInfo;
			// The casts assume non-null column values; a DBNull in any column makes the load
			// throw.
			_persistedId = (int)reader[_tableInfo.Id];
			_persistedNextId = (int)reader[_tableInfo.NextId];
			_persistedTableName = (string)reader[_tableInfo.TableName];
			_persistedTableNumber = (int)reader[_tableInfo.TableNumber];
			// Must come after the persisted fields are set, so the current values start equal and
			// the row is clean.
			Reset();
		}

		/// <summary>
		/// Sets the primary key.
		/// </summary>
		/// <param name="primaryKey"></param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentId = primaryKey;
		}
		

		/// <summary>
		/// BatchSaves the row. Called before Saved().
		/// </summary>
		/// <param name="batchSave"></param>
		protected override 
		async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// Called after the save has been performed.
		/// </summary>
		/// <returns>No return value.</returns>
		protected override
		async Task OnSavedAsync(bool bSucceeded)
		{
			// For updates we must update the persisted value
			if (bSucceeded)
			{
				// Persisted values are brought up to date only after a successful insert or
				// update, so a failed save leaves the row dirty and ready to retry.
				if ((SqlType == SqlType.IsInsert) || (SqlType==SqlType.IsUpdate))
				{
					_persistedId = _currentId;
					_persistedNextId = _currentNextId;
					_persistedTableName = _currentTableName;
					_persistedTableNumber = _currentTableNumber;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		
		/// <summary>
		/// Validates the SequenceRow
		/// </summary>
		/// <returns>No return value.</returns>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref so the validator may change the current values in place.
			rowValidator.ValidateField(ref _currentId, _tableInfo.Id);
			rowValidator.ValidateField(ref _currentNextId, _tableInfo.NextId);
			rowValidator.ValidateField(ref _currentTableName, _tableInfo.TableName);
			rowValidator.ValidateField(ref _currentTableNumber, _tableInfo.TableNumber);
		}

		#endregion
#pragma warning restore RS0016
	}
}
