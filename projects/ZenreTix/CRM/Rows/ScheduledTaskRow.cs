/*
 * Maps one ScheduledTask table row and keeps two copies of each column: persisted values, taken
 * from a reader or accepted after a successful save, and current values that the properties read
 * and write. IsNew depends only on the persisted primary key being 0. IsDirty compares each pair
 * of values. InnerFieldValuePairs turns the pairs into insert or update parameters. OnLoad fills
 * the persisted values and then calls Reset to copy them into the current ones, and OnSavedAsync
 * copies current into persisted after an insert or update succeeds. The nested index classes
 * supply a restriction that selects rows and an UpdateRow that prefills a row, and their
 * ToScheduledTaskRow(s) methods create rows tied to the index and load them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;	
using ZenreTix.Data.SQL;
using ZenreTix.Data.Notification;
using ZenreTix.Messaging;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// The corresponding row class for the "ScheduledTask" table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScheduledTaskRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used for reader lookups, field-right checks and parameter building;
		/// OnLoad replaces it with the table info it is given.
		/// </summary>
		private ScheduledTaskTableInfo _tableInfo;

		#region persisted field variables
		/// <summary>
		/// A persisted primary key of 0 is what makes the row count as new.
		/// </summary>
		protected int _persistedScheduledTaskId;
		protected int _persistedScriptId;
		protected int _persistedScheduleId = -1;
		protected string _persistedDescription = string.Empty;
		#endregion persisted field variables
		
		#region current field variables
		/// <summary>
		/// Edits land here; they differ from the persisted copy until a save succeeds or Reset
		/// runs.
		/// </summary>
		protected int _currentScheduledTaskId;
		protected int _currentScriptId;
		protected int _currentScheduleId = -1;
		protected string _currentDescription = string.Empty;
		#endregion current field variables

		public override object this[String fieldName]
		{
			get
			{
				// Names match case-insensitively with underscores removed, so "Script_Id" and
				// "SCRIPTID" both reach "scriptid"; "id" is an alias for the primary key.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "scheduledtaskid":
						return ScheduledTaskId;
					case "scriptid":
						return ScriptId;
					case "scheduleid":
						return ScheduleId;
					case "description":
						return Description;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "scheduledtaskid":
						// The primary key cannot be set by name; only SetPrimaryKey and
						// IdxScheduledTaskId.UpdateRow write it.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "scriptid":
						// The value must be a boxed int, otherwise the cast throws
						// InvalidCastException.
						ScriptId = (int) value;
						break;
					case "scheduleid":
						ScheduleId = (int) value;
						break;
					case "description":
						Description = (string) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// Uses the same name mapping and casts as the indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "scheduledtaskid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "scriptid":
					ScriptId = (int) value;
					break;
				case "scheduleid":
					ScheduleId = (int) value;
					break;
				case "description":
					Description = (string) value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Answers only for this table: a stored row needs the field's parent to equal its
			// table info with ==, while a new row accepts any table info for which IsSameTable is
			// true; anything else yields null.
			if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read right the method returns the value the field starts with (0
						// here, -1 for ScheduleId, empty for Description) instead of the stored
						// one.
						return _sentries.FieldRight(_tableInfo.ScheduledTaskId).CanDo(EFieldRight.Read) ? _persistedScheduledTaskId : (object)0;
					case "scriptid":
						return _sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read) ? _persistedScriptId : (object)0;
					case "scheduleid":
						return _sentries.FieldRight(_tableInfo.ScheduleId).CanDo(EFieldRight.Read) ? _persistedScheduleId : (object)(-1);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : (object)string.Empty;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table check as GetPersistedFieldValue, but an unknown field name yields false
			// instead of an exception.
			if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.ScheduledTaskId).CanDo(EFieldRight.Read);
					case "scriptid":
						return _sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read);
					case "scheduleid":
						return _sentries.FieldRight(_tableInfo.ScheduleId).CanDo(EFieldRight.Read);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					default:
						return false;
				}
			}
			else return false;
		}

		
		/// <summary>
		/// When an index is given, its table info is used; otherwise the table info comes from
		/// TablesInfo.
		/// </summary>
		protected internal ScheduledTaskRow(ScheduledTaskRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetScheduledTaskTableInfo();
		}

		/// <summary>
		/// <para>Creates an instance of the ScheduledTaskRow class. Note that the constructor</para>
		/// <para>is not public and this static method should be used instead.</para>
		/// </summary>
		public static ScheduledTaskRow CreateNew()
		{
			return (ScheduledTaskRow) ClassFactory.Create(typeof(ScheduledTaskRow));
		}

		/// <summary>
		/// Builds a row from the reader's current position; if the id column reads as null, the row
		/// is returned with its initial values and is not loaded.
		/// </summary>
		public static ScheduledTaskRow GetFromReader(SoDataReader reader, ScheduledTaskTableInfo tableInfo)
		{
			ScheduledTaskRow row =  CreateNew();
			if (reader[tableInfo.ScheduledTaskId] != null)			// to see whether the object was loaded from the identity map or from the database
				row.Load(reader, tableInfo);
			return row;
		}
		
		/// <summary>
		/// <para>Returns the rows that matches the supplied search criteria.</para>
		/// <para>The current implementation also includes instances that matches the current identity map index.</para>
		/// </summary>

		public static async Task<ScheduledTaskRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToScheduledTaskRowAsync(cancellationToken);
		}

		public static ScheduledTaskRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToScheduledTaskRow();
		}

		public static async Task<ScheduledTaskRow> GetFromIdxScheduledTaskIdAsync(int scheduledTaskId, CancellationToken cancellationToken = default)
		{
			// Selects by primary key through an IdxScheduledTaskId and loads a single row.
			var query = new IdxScheduledTaskId(scheduledTaskId);
			return await query.ToScheduledTaskRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo { get { return _tableInfo; } }
		
		public ScheduledTaskTableInfo ScheduledTaskTableInfo { get { return _tableInfo; } }

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// Example: after SetRowAsNew with Description "Backup", the result is "ScheduledTask
			// [New] [Dirty] (-1) Backup, ".
			string tmp = "ScheduledTask ";
			if (IsNew)
				tmp += "[New] ";
			if (IsDirty)
				tmp += "[Dirty] ";
				
			tmp += "(" + this.ScheduledTaskId.ToString() + ") ";
				
			if (_currentDescription != string.Empty)
				tmp += _currentDescription + ", ";
				
			return tmp;
		}

        protected override Parameter InnerPrimaryKeyValue
		{
		    get { return S.Parameter(Convert.ToInt32(_currentScheduledTaskId)); }
		}
		
		protected override FieldInfo InnerPrimaryKey
		{ 
			get { return _tableInfo.ScheduledTaskId;} 
		}

		public override bool IsNew
		{
			// A freshly created row has both ids at 0, so it is new but not dirty until a field
			// changes.
			get { return (_persistedScheduledTaskId == 0); }
		}
			
		public override void SetRowAsNew()
		{
			// Setting the current id to -1 makes it differ from the persisted 0, so the row turns
			// dirty as well as new.
			_persistedScheduledTaskId = 0;
			_currentScheduledTaskId = -1;
		}
		
		public override bool IsDirty
		{
			// Strings are compared by value with !=, so an equal string that is a different
			// instance does not make the row dirty.
			get { return _currentScheduledTaskId != _persistedScheduledTaskId
					|| _currentScriptId != _persistedScriptId
					|| _currentScheduleId != _persistedScheduleId
					|| _currentDescription != _persistedDescription
					; }
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection ret = new ArgumentParameterCollection();
				if (IsNew)
				{
					// An insert sends every column, including the current primary key value.
					ret[_tableInfo.ScheduledTaskId] = S.Parameter(_currentScheduledTaskId);
					ret[_tableInfo.ScriptId] = S.Parameter(_currentScriptId);
					ret[_tableInfo.ScheduleId] = S.Parameter(_currentScheduleId);
					ret[_tableInfo.Description] = S.Parameter(_currentDescription);
				}
				else
				{
					// An update needs an unchanged primary key; if it changed, this throws rather
					// than send a mismatched key.
					if (_currentScheduledTaskId != _persistedScheduledTaskId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ScheduledTask.ScheduledTaskId) should be the same for an SQL UPDATE command!", true);
		
					// Only changed columns are added, so an unchanged stored row yields an empty
					// collection.
					if (_currentScriptId != _persistedScriptId)
						ret[_tableInfo.ScriptId] = S.Parameter(_currentScriptId);
					if (_currentScheduleId != _persistedScheduleId)
						ret[_tableInfo.ScheduleId] = S.Parameter(_currentScheduleId);
					if (_currentDescription != _persistedDescription)
						ret[_tableInfo.Description] = S.Parameter(_currentDescription);
				}
				
				return ret;
			}
		}

		#region properties
		public virtual int ScheduledTaskId
		{
			get { return _currentScheduledTaskId; }
		}
		public virtual int ScriptId
		{
			get { return _currentScriptId; }
			set 
			{
				// Setters change only the current value; the persisted copy keeps the old value so
				// IsDirty can detect the change.
				if (_currentScriptId != value)
				{
					_currentScriptId = value;
				}
			}
		}
		public virtual int ScheduleId
		{
			get { return _currentScheduleId; }
			set 
			{
				if (_currentScheduleId != value)
				{
					_currentScheduleId = value;
				}
			}
		}
		public virtual string Description
		{
			get { return _currentDescription; }
			set 
			{
				if (_currentDescription != value)
				{
					_currentDescription = value;
				}
			}
		}
		#endregion properties

		/// <summary>
		/// Drops unsaved edits by copying every persisted value into its current field.
		/// </summary>
		protected override void Reset()
		{
			_currentScheduledTaskId = _persistedScheduledTaskId;
			_currentScriptId = _persistedScriptId;
			_currentScheduleId = _persistedScheduleId;
			_currentDescription = _persistedDescription;
		}

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info must be a ScheduledTaskTableInfo, and each column must come out of
			// the reader as the matching int or string, or the casts throw.
			_tableInfo = (ScheduledTaskTableInfo) tableInfo;
			_persistedScheduledTaskId = (int) reader[_tableInfo.ScheduledTaskId];
			_persistedScriptId = (int) reader[_tableInfo.ScriptId];
			_persistedScheduleId = (int) reader[_tableInfo.ScheduleId];
			_persistedDescription = (string) reader[_tableInfo.Description];
			// Called after the persisted fields are set, so a loaded row starts with IsDirty
			// false.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes; IsNew still reads the persisted id until OnSavedAsync
			// copies it over.
			_currentScheduledTaskId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded) 
			{
				// After a successful insert or update, current becomes persisted, so the row is no
				// longer new or dirty; after a failure or any other SqlType the persisted values
				// stay as they were.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedScheduledTaskId = _currentScheduledTaskId;
					_persistedScriptId = _currentScriptId;
					_persistedScheduleId = _currentScheduleId;
					_persistedDescription = _currentDescription;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can replace its value.
			rowValidator.ValidateField(ref _currentScheduledTaskId, _tableInfo.ScheduledTaskId);
			rowValidator.ValidateField(ref _currentScriptId, _tableInfo.ScriptId);
			rowValidator.ValidateField(ref _currentScheduleId, _tableInfo.ScheduleId);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
		}

		/// <summary>
		/// The implicit conversions let an index be assigned straight to a row or rows variable,
		/// which runs the synchronous load.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ScheduledTaskRowIdxBase : IdxBase<ScheduledTaskTableInfo>
		{
			public static implicit operator ScheduledTaskRow(ScheduledTaskRowIdxBase pThis)
			{
			    return pThis.ToScheduledTaskRow();
			}

			public static implicit operator ScheduledTaskRows(ScheduledTaskRowIdxBase pThis)
			{
			    return pThis.ToScheduledTaskRows();
			}

			protected ScheduledTaskRowIdxBase() : base(TablesInfo.GetScheduledTaskTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ScheduledTaskTableInfo ScheduledTaskTableInfo { get { return TableInfo; } }

			public async Task<ScheduledTaskRow> ToScheduledTaskRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToScheduledTaskRowAsync(handler: null, cancellationToken);
			}

			/// <summary>
			/// The row is created through the factory with this index passed along, then loaded
			/// with the optional handler.
			/// </summary>
			public async Task<ScheduledTaskRow> ToScheduledTaskRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				var row = (ScheduledTaskRow) ClassFactory.Create(typeof(ScheduledTaskRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			public async Task<ScheduledTaskRows> ToScheduledTaskRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToScheduledTaskRowsAsync(tableRowHandlerFactory: null, cancellationToken);
			}

			public async Task<ScheduledTaskRows> ToScheduledTaskRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The rows collection is created with this index and then loaded as a set.
				var rows = new ScheduledTaskRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public ScheduledTaskRow ToScheduledTaskRow()
			{
				return ToScheduledTaskRow(handler: null);
			}
			
			public ScheduledTaskRow ToScheduledTaskRow(ITableRowLoadHandler handler)
			{
				ScheduledTaskRow row = (ScheduledTaskRow) ClassFactory.Create(typeof(ScheduledTaskRow), this);
				row.RowLoad(handler);
				return row;
			}

			public ScheduledTaskRows ToScheduledTaskRows()
			{
				return ToScheduledTaskRows(tableRowHandlerFactory: null);
			}

			public ScheduledTaskRows ToScheduledTaskRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ScheduledTaskRows rows = new ScheduledTaskRows(this);
				rows.RowsLoad(tableRowHandlerFactory);

				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class ScheduledTaskRowIdx : ScheduledTaskRowIdxBase {}

		[ExcludeFromCodeCoverage]
		public class IdxScheduledTaskId : ScheduledTaskRowIdx
		{
			private int _scheduledTaskId;

			public IdxScheduledTaskId(int scheduledTaskId)
			{
				_scheduledTaskId = scheduledTaskId;
			}
			
			/// <summary>
			/// Writes the private current id directly because the property has no setter; the
			/// persisted id stays 0, so the row is still new.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ScheduledTaskRow) baseRow;
				row._currentScheduledTaskId = _scheduledTaskId;
			}

			protected override Restriction InnerRestriction
			{
				// Selects rows whose ScheduledTaskId equals the stored value.
				get { return this.TableInfo.ScheduledTaskId.Equal(S.Parameter(_scheduledTaskId)); }
			}


		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ScheduledTaskRowIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or one of the combine methods is called.
			/// </summary>
			private Restriction _restriction = null;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, since a free-form search has no single value to copy into a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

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
			/// Calls combine from left to right: And(A) sets A, And(B) gives A.And(B), and a
			/// following Or(C) gives (A and B).Or(C).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
