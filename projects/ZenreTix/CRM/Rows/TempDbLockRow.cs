using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Row belonging to the TempDbLock table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TempDbLockRow: TableRowBase
	{
		private TempDbLockTableInfo _tableInfo;
		
		protected DateTime _persistedTimeoutAt = DateTime.MinValue;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		protected int _persistedTempDbLockId;
		protected short _persistedTableNumber;
		protected int _persistedKey;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		protected DateTime _currentTimeoutAt = DateTime.MinValue;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

		protected int _currentTempDbLockId;
		protected short _currentTableNumber;
		protected int _currentKey;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;

		/// <summary>
		/// This is an indexer that can be used to set and retrieve the values of the fields exposed by this row.
		/// Normally however it is more convenient to use the properties.
		/// The field name supplied must be defined in the schema.
		/// </summary>
		/// <param name="fieldName">The name of the field. Will not be case-sensitive, and it is okay to supply objects with underscores in their name, such as "fromaddress_id".</param>
		public override object this[string fieldName]
		{
			get
			{
				// Names are lower-cased and stripped of underscores before matching, so
				// "Table_Number" and "TABLENUMBER" both reach TableNumber.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "tempdblockid": return this.TempDbLockId;
					case "tablenumber": return this.TableNumber;
					case "key": return this.Key;
					case "timeoutat": return this.TimeoutAt;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}

			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
                    // The primary key is read-only through names; it changes only through
                    // SetPrimaryKey, IdxTempDbLockId.UpdateRow, SetRowAsNew or loading.
                    case "tempdblockid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// The unboxing casts need the exact type; a boxed int given for a short field
					// throws InvalidCastException.
					case "tablenumber": this.TableNumber = (short) value; return;
					case "key": this.Key = (int) value; return;
					case "timeoutat": this.TimeoutAt = (DateTime) value; return;
					case "registered": this.Registered = (DateTime) value; return;
					case "registeredassociateid": this.RegisteredAssociateId = (int) value; return;
					case "updated": this.Updated = (DateTime) value; return;
					case "updatedassociateid": this.UpdatedAssociateId = (int) value; return;
					case "updatedcount": this.UpdatedCount = (short) value; return;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Internal set value, this method MUST be overridden if there are any differences between the FieldInfo.Name and SetValue(string fieldname,...) paramters.
		/// SEE the FIELDNAME constants for the reason. You can simply override this method copying the auto generated code and changing the case string off the 
		/// FieldInfo.Name and define the case string as the value(s) in that constant.
		/// </summary>
		/// <param name="fieldName">Name of the field (case insensitive).</param>
		/// <param name="value">Value to be set for the field specified.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
            // Same mapping as the indexer setter; the two switches must be kept in step when a
            // field is added.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
                case "tempdblockid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "tablenumber": this.TableNumber = (short) value; return;
				case "key": this.Key = (int) value; return;
				case "timeoutat": this.TimeoutAt = (DateTime) value; return;
				case "registered": this.Registered = (DateTime) value; return;
				case "registeredassociateid": this.RegisteredAssociateId = (int) value; return;
				case "updated": this.Updated = (DateTime) value; return;
				case "updatedassociateid": this.UpdatedAssociateId = (int) value; return;
				case "updatedcount": this.UpdatedCount = (short) value; return;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Return the persisted field value based off from the FieldInfo.Name and get method. Null if the table or field is unknown.
		/// We cannot call GetValue here becasue that involves resolving UDFs too. There is a method StringValues that
		/// include Udfs, but that causes a lot of table to be loaded to memory... should be avoided at all costs and
		/// there may come an UdfManager that this class should inherit from..
		/// </summary>
		/// <param name="field">FieldInfo to get the value for.</param>
		/// <returns>Persisted field value specified.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row answers only for the very TableInfo instance it holds, while a new row
			// answers for any TableInfo of the same table; any other field gives null.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
	            switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without Select rights on the field the type default is returned (0 or
					// DateTime.MinValue), so a caller cannot tell a hidden value from a real zero.
					case "tempdblockid": return this._sentries.FieldRight(this._tableInfo.TempDbLockId).CanDo(EFieldRight.Read)? this._persistedTempDbLockId: default(int);
					case "tablenumber": return this._sentries.FieldRight(this._tableInfo.TableNumber).CanDo(EFieldRight.Read)? this._persistedTableNumber: default(short);
					case "key": return this._sentries.FieldRight(this._tableInfo.Key).CanDo(EFieldRight.Read)? this._persistedKey: default(int);
					case "timeoutat": return this._sentries.FieldRight(this._tableInfo.TimeoutAt).CanDo(EFieldRight.Read)? this._persistedTimeoutAt: default(DateTime);
					case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read)? this._persistedRegistered: default(DateTime);
					case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)? this._persistedRegisteredAssociateId: default(int);
					case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read)? this._persistedUpdated: default(DateTime);
					case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)? this._persistedUpdatedAssociateId: default(int);
					case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read)? this._persistedUpdatedCount: default(short);
					default: throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Says if field has a known persisted field value, i.e. if GetPersistedFieldValue would not return null.
		/// </summary>
		/// <param name="field">FieldInfo for the field to check.</param>
		/// <returns>True if the persisted value is known for the specified field.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Must follow the same table and rights test as GetPersistedFieldValue, since it
			// promises the value there is non-null.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "tempdblockid": return this._sentries.FieldRight(this._tableInfo.TempDbLockId).CanDo(EFieldRight.Read);
					case "tablenumber": return this._sentries.FieldRight(this._tableInfo.TableNumber).CanDo(EFieldRight.Read);
					case "key": return this._sentries.FieldRight(this._tableInfo.Key).CanDo(EFieldRight.Read);
					case "timeoutat": return this._sentries.FieldRight(this._tableInfo.TimeoutAt).CanDo(EFieldRight.Read);
					case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}

			// An unknown field name gives false here, where GetPersistedFieldValue throws for it.
			return false;
		}

		#region CTOR/DTOR
		/// <summary>
		/// C'tor. TableRow objects cannot be instantiated directly. CreateTableRow must be used.
		/// </summary>
		/// <param name="idx">An instance of the indexer this row uses.</param>
		protected internal TempDbLockRow(TempDbLockRowIdxBase idx) : base(idx)
		{
			// Rows made without an indexer, as CreateNew does, fall back to the shared TempDbLock
			// table info.
			if (idx != null)
				this._tableInfo = idx.TableInfo;
			else
				this._tableInfo = TablesInfo.GetTempDbLockTableInfo();
		}
		#endregion

		/// <summary>
		/// Create a new TableRow.
		/// </summary>
		/// <returns>TableRow.</returns>
		public static TempDbLockRow CreateNew()
		{
			TempDbLockRow result = (TempDbLockRow) ClassFactory.Create(typeof(TempDbLockRow));

			return result;
		}

		/// <summary>
		/// Returns a object populated from reader, i.e. rowLoad the data.
		/// </summary>
		/// <param name="reader">SoDataReader with data.</param>
		/// <param name="tableInfo">TableInfo containing schema for the specified reader.</param>
		/// <returns>TempDbLockRow with loaded data from reader.</returns>
		public static TempDbLockRow GetFromReader(SoDataReader reader, TempDbLockTableInfo tableInfo)
		{
			TempDbLockRow result = CreateNew();

			// A null id in the reader means no matching record, so the row is returned unloaded
			// and still counts as new.
			if (reader[tableInfo.TempDbLockId] != null)
				result.Load(reader, tableInfo);

			return result;
		}

		/// <summary>
		/// Gets a populated TempDbLockRow from a CustomSearch.
		/// </summary>
		/// <param name="query">CustomSearch.</param>
		/// <returns>TempDbLockRow.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TempDbLockRow> GetFromCustomSearchAsync(TempDbLockRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTempDbLockRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns the TempDbLockRow identified by the specified key (or primary key if more than one field makes up the key).
		/// About the same as executing the indexer, but a little easier.
		/// </summary>
		/// <param name="tempDbLockId">Key.</param>
		/// <param name="cancellationToken">CancellationToken to stop the operation at any time.</param>
		public static async Task<TempDbLockRow> GetFromIdxTempDbLockIdAsync(int tempDbLockId, CancellationToken cancellationToken = default)
		{
			TempDbLockRow.IdxTempDbLockId idx = new TempDbLockRow.IdxTempDbLockId(tempDbLockId);
			return await idx.ToTempDbLockRowAsync(cancellationToken);
		}

		/// <summary>
		/// TableInfo for the corresponding Row instance.
		/// </summary>
		public override TableInfo TableInfo 
        { 
            get { return this._tableInfo; } 
        }

		/// <summary>
		/// TableInfo for the corresponding Row instance.
		/// </summary>
		public TempDbLockTableInfo TempDbLockTableInfo
		{
			get { return this._tableInfo; }
		}

		/// <summary>
		/// Sets the defaults according to the given defaulter strategy, and the column option properties in the schema.
		/// </summary>
		/// <param name="strategy">Strategy.</param>
		/// <param name="cancellationToken">CancellationToken to stop the operation at any time.</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// ToString method is used in debugging scenarios more than anything.
		/// </summary>
		/// <returns>Returns a string representation of the current row.</returns>
		public override string ToString()
		{
			string valueString = "TempDbLock ";
			
			if (this.IsNew)
				valueString += "[New] ";

			if (this.IsDirty)
				valueString += "[Dirty] ";

			// Prints the current id, which is 0 or -1 for a row that has not been saved.
			valueString += "(" + this.TempDbLockId + ") ";
			return valueString;
		}

		/// <summary>
		/// Returns the value of the primary key as a SQL Parameter. The returned value can be used with the 
		/// PrivateSelect/PrivateInsert classes. It can also be used as the value of any field in any row.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current id, so for an unsaved row this is 0 or the -1 set by SetRowAsNew.
			get { return S.Parameter(Convert.ToInt32(this._currentTempDbLockId)); }
		}

		/// <summary>
		/// Gets the primary key as a FieldInfo object.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return this._tableInfo.TempDbLockId; }
		}

		/// <summary>
		/// If true then this row represents data that is not in the database,
		/// i.e. it needs to be inserted rather than updated if it is saved.
		/// </summary>
		public override bool IsNew
		{
			// A persisted id of 0 is the only signal that the row has never been saved or loaded;
			// OnLoad and OnSavedAsync are what move it off zero.
			get { return (this._persistedTempDbLockId == 0); } 
        }

		/// <summary>
		/// Sets current id to -1 while persisted stays 0, so the row reads as new and, because the
		/// ids differ, also as dirty.
		/// </summary>
		public override void SetRowAsNew()
		{
			this._persistedTempDbLockId = 0;
			this._currentTempDbLockId = -1;
		}

		/// <summary>
		/// IsDirty will be true if the row has unsaved changes.
		/// If MarkForDelete is true but the record has not yet been deleted the row is also dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Comparing each current field with its persisted copy is the whole of change
				// tracking; the setters keep no flag, so a value set back to its loaded value
				// makes the row clean again.
				return this._currentTempDbLockId != this._persistedTempDbLockId 
					|| this._currentTableNumber != this._persistedTableNumber 
					|| this._currentKey != this._persistedKey 
					|| this._currentTimeoutAt != this._persistedTimeoutAt 
					|| this._currentRegistered != this._persistedRegistered 
					|| this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId 
					|| this._currentUpdated != this._persistedUpdated 
					|| this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId 
					|| this._currentUpdatedCount != this._persistedUpdatedCount;
			}
		}

		/// <summary>
		/// Gets a SqlCollection of the fields and values appropriate for use with SQL_INSERT and SQL_UPDATE 
		/// with the two tables that make up this object.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// A new row sends every field, including the current id, so an insert writes the
				// whole record even where values were never set.
				if (this.IsNew)
				{
					fieldValuePairs[this._tableInfo.TempDbLockId] = S.Parameter(this._currentTempDbLockId);
					// The extra true argument is passed only for the short fields (TableNumber and
					// UpdatedCount), here and in the update branch; keep them matching when adding
					// fields.
					fieldValuePairs[this._tableInfo.TableNumber] = S.Parameter(this._currentTableNumber, true);
					fieldValuePairs[this._tableInfo.Key] = S.Parameter(this._currentKey);
					fieldValuePairs[this._tableInfo.TimeoutAt] = S.Parameter(this._currentTimeoutAt);
					fieldValuePairs[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
					fieldValuePairs[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
					fieldValuePairs[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
					fieldValuePairs[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
					fieldValuePairs[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
				}
				else
				{
					// An update can only address the persisted record, so a primary key that
					// changed since load stops the save here instead of writing to another row.
					if (this._currentTempDbLockId != this._persistedTempDbLockId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TempDbLock.TempDbLockId) should be the same for an SQL UPDATE command!", true);

					// From here on only fields whose current value differs from the persisted one
					// are sent, so an update with no changes yields an empty collection.
					if (this._currentTableNumber != this._persistedTableNumber)
						fieldValuePairs[this._tableInfo.TableNumber] = S.Parameter(this._currentTableNumber, true);

					if (this._currentKey != this._persistedKey)
						fieldValuePairs[this._tableInfo.Key] = S.Parameter(this._currentKey);

					if (this._currentTimeoutAt != this._persistedTimeoutAt)
						fieldValuePairs[this._tableInfo.TimeoutAt] = S.Parameter(this._currentTimeoutAt);

					if (this._currentRegistered != this._persistedRegistered)
						fieldValuePairs[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);

					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
						fieldValuePairs[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);

					if (this._currentUpdated != this._persistedUpdated)
						fieldValuePairs[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);

					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
						fieldValuePairs[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);

					if (this._currentUpdatedCount != this._persistedUpdatedCount)
						fieldValuePairs[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);

				}
				return fieldValuePairs;
			}
		}

		/// <summary>
		/// Primary key.
		/// Read-only
		/// </summary>
		public virtual int TempDbLockId 
		{
			get { return this._currentTempDbLockId; }
		}

		public virtual short TableNumber 
		{
			get { return this._currentTableNumber; }
			set 
			{ 
				if (this._currentTableNumber != value)
				{
					this._currentTableNumber = value;
				}
			}
		}

		public virtual int Key 
		{
			get { return this._currentKey; }
			set 
			{ 
				if (this._currentKey != value)
				{
					this._currentKey = value;
				}
			}
		}

		public virtual DateTime TimeoutAt 
		{
			get { return this._currentTimeoutAt; }
			set 
			{ 
				if (this._currentTimeoutAt != value)
				{
					this._currentTimeoutAt = value;
				}
			}
		}

		public virtual DateTime Registered 
		{
			get { return this._currentRegistered; }
			set 
			{ 
				if (this._currentRegistered != value)
				{
					this._currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId 
		{
			get { return this._currentRegisteredAssociateId; }
			set 
			{ 
				if (this._currentRegisteredAssociateId != value)
				{
					this._currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated 
		{
			get { return this._currentUpdated; }
			set 
			{ 
				if (this._currentUpdated != value)
				{
					this._currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId 
		{
			get { return this._currentUpdatedAssociateId; }
			set 
			{ 
				if (this._currentUpdatedAssociateId != value)
				{
					this._currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount 
		{
			get { return this._currentUpdatedCount; }
			set 
			{ 
				if (this._currentUpdatedCount != value)
				{
					this._currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Internal method used to reset the state of the row.
		/// </summary>
		protected override void Reset()
		{
			this._currentTempDbLockId = this._persistedTempDbLockId;
			this._currentTableNumber = this._persistedTableNumber;
			this._currentKey = this._persistedKey;
			this._currentTimeoutAt = this._persistedTimeoutAt;
			this._currentRegistered = this._persistedRegistered;
			this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
			this._currentUpdated = this._persistedUpdated;
			this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
			this._currentUpdatedCount = this._persistedUpdatedCount;
		}

		/// <summary>
		/// Internal method used to initialize the object based on data in a database.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info from the reader replaces the one from construction, so IsSameTable
			// checks later compare against this instance.
			this._tableInfo = (TempDbLockTableInfo) tableInfo;

			// Unboxing casts: a database NULL or a wider column type in any of these fields throws
			// here.
			this._persistedTempDbLockId = (int) reader[this._tableInfo.TempDbLockId];
			this._persistedTableNumber = (short) reader[this._tableInfo.TableNumber];
			this._persistedKey = (int) reader[this._tableInfo.Key];
			this._persistedTimeoutAt = (DateTime) reader[this._tableInfo.TimeoutAt];
			this._persistedRegistered = (DateTime) reader[this._tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int) reader[this._tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime) reader[this._tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int) reader[this._tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short) reader[this._tableInfo.UpdatedCount];
			// Copying persisted values into current ones after loading leaves a freshly loaded row
			// clean.
			Reset();
		}

		/// <summary>
		/// Set the primary key
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			this._currentTempDbLockId = primaryKey;
		}
		
		/// <summary>
		/// Called just before the row is saved.
		/// </summary>
		/// <param name="batchSave">BatchSave for this save operation.</param>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called by framework after save has taken place.
		/// </summary>
		/// <param name="bSucceeded">If true the save went without problems.</param>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates copy current values into persisted ones; after other
				// statement types, such as a delete, the row keeps its old persisted state and
				// IsNew stays as it was.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					this._persistedTempDbLockId = this._currentTempDbLockId;
					this._persistedTableNumber = this._currentTableNumber;
					this._persistedKey = this._currentKey;
					this._persistedTimeoutAt = this._currentTimeoutAt;
					this._persistedRegistered = this._currentRegistered;
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
					this._persistedUpdated = this._currentUpdated;
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
					this._persistedUpdatedCount = this._currentUpdatedCount;
				}
			}
			// The base handler runs after the persisted copy is made, so it already sees the row
			// as clean.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Perform validation, such as ensuring that a field can only contain allowable values.
		/// </summary>
		/// <param name="rowValidator">The RowValidator to use when validating the fields for this row.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by ref, so the validator can change the value it checks, and
			// such a change then shows in IsDirty.
			rowValidator.ValidateField(ref this._currentTempDbLockId, this._tableInfo.TempDbLockId);
			rowValidator.ValidateField(ref this._currentTableNumber, this._tableInfo.TableNumber);
			rowValidator.ValidateField(ref this._currentKey, this._tableInfo.Key);
			rowValidator.ValidateField(ref this._currentTimeoutAt, this._tableInfo.TimeoutAt);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
		}
	
		/// <summary>
		/// Gets a populated TempDbLockRow from a CustomSearch.
		/// </summary>
		/// <param name="query">CustomSearch.</param>
		/// <returns>TempDbLockRow.</returns>
		public static TempDbLockRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToTempDbLockRow();
		}

		#region Indexers
		/// <summary>
		/// Indexers are used to select/update/delete rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TempDbLockRowIdxBase : IdxBase<TempDbLockTableInfo>
		{
			public static implicit operator TempDbLockRow(TempDbLockRowIdxBase pThis)
			{
			    return pThis.ToTempDbLockRow();
			}

			public static implicit operator TempDbLockRows(TempDbLockRowIdxBase pThis)
			{
			    return pThis.ToTempDbLockRows();
			}

			/// <summary>
			/// C'tor
			/// </summary>
			protected TempDbLockRowIdxBase() : base(TablesInfo.GetTempDbLockTableInfo())
			{
			}
			
			/// <summary>
			/// TableInfo for the table this indexer belongs to.
			/// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
			public TempDbLockTableInfo TempDbLockTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// Utility method for getting a TableRow from an indexer.
			/// It will return the first match found and should therefore
			/// only be used when the indexer is truly unique.
			/// </summary>
			/// <param name="cancellationToken">CancellationToken to stop the operation at any time.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TempDbLockRow> ToTempDbLockRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToTempDbLockRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Utility method for getting a TableRow from an indexer.
			/// It will return the first match found and should therefore
			/// only be used when the indexer is truly unique.
			/// </summary>
			/// <param name="handler">Handles the actual loading of the table row.</param>
			/// <param name="cancellationToken">CancellationToken to stop the operation at any time.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TempDbLockRow> ToTempDbLockRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The indexer is handed to the row constructor, so the loaded row takes its table
				// info from this indexer.
				TempDbLockRow row = (TempDbLockRow) ClassFactory.Create(typeof(TempDbLockRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Utility method for selecting a collection of TableRows or derivatives thereof
			/// using an indexer.
			/// </summary>
			/// <param name="cancellationToken">CancellationToken to stop the operation at any time.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TempDbLockRows> ToTempDbLockRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToTempDbLockRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Utility method for selecting a collection of TableRows or derivatives thereof
			/// using an indexer.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Factory for handlers that loads TableRows or derivatives thereof.</param>
			/// <param name="cancellationToken">CancellationToken to stop the operation at any time.</param>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TempDbLockRows> ToTempDbLockRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				TempDbLockRows rows = new TempDbLockRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Utility method for getting a TableRow from an index.
			/// It will return the first match found and should therefore
			/// only be used when the index is truly unique.
			/// </summary>
			public TempDbLockRow ToTempDbLockRow()
			{
				return ToTempDbLockRow(null);
			}

			/// <summary>
			/// Utility method for getting a TableRow from an index.
			/// It will return the first match found and should therefore
			/// only be used when the index is truly unique.
			/// </summary>
			/// <param name="handler">Handles the actual loading of the table row.</param>
			public TempDbLockRow ToTempDbLockRow(ITableRowLoadHandler handler)
			{
				TempDbLockRow row = (TempDbLockRow) ClassFactory.Create(typeof(TempDbLockRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Utility method for selecting a collection of TableRows or derivatives thereof
			/// using an indexer.
			/// </summary>
			public TempDbLockRows ToTempDbLockRows()
			{
				return ToTempDbLockRows(null);
			}

			/// <summary>
			/// Utility method for selecting a collection of TableRows or derivatives thereof
			/// using an indexer.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Factory for handlers that loads TableRows or derivatives thereof.</param>
			public TempDbLockRows ToTempDbLockRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				TempDbLockRows rows = new TempDbLockRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
			
		/// <summary>
		/// Abstract indexer. Typically only used as a return type from a select function.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TempDbLockRowIdx : TempDbLockRowIdxBase
		{
			/// <summary>
			/// C'tor
			/// </summary>
			protected TempDbLockRowIdx() : base()
			{
			}
		}

		/// <summary>
		/// Selects a single row from the database based on the table's primary key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxTempDbLockId : TempDbLockRow.TempDbLockRowIdx
		{
			private int _tempDbLockId;

			/// <summary>
			/// Selects a single row from the database based on the table's primary key.
			/// </summary>
			/// <param name="tempDbLockId">Primary key.</param>
			public IdxTempDbLockId(int tempDbLockId)
			{
				this._tempDbLockId = tempDbLockId;
			}

			/// <summary>
			/// Updates the specified row based on the given base row.
			/// </summary>
			/// <param name="baseRow">Base row.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((TempDbLockRow)baseRow)._currentTempDbLockId = this._tempDbLockId;
			}
			/// <summary>
			/// Gets restriction for this indexer.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches on primary key only, so at most one row is expected.
					return TableInfo.TempDbLockId.Equal(S.Parameter(this._tempDbLockId));
				}
			}
		}

		/// <summary>
		/// Selects one or more rows from the database
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TempDbLockRow.TempDbLockRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// C'tor
			/// </summary>
			public CustomSearch()
			{
				// Starts with an empty order by so OrderBy is never null, while the restriction
				// starts null until one is set.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Updates the specified row based on the current state of the indexer
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Gets restriction for this indexer.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return this._restriction;
				}
			}

			/// <summary>
			/// Gets orderby for this indexer.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return this._orderBy;
				}
			}
			
			/// <summary>
			/// The field restriction for this customsearch object.
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return this._restriction;
				}
				set
				{
					this._restriction= value;
				}
			}

			/// <summary>
			/// Gets the orderby criteria for this customsearch object.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return this._orderBy;
				}
			}

			/// <summary>
			/// Adds a restriction to the database search within the CustomSearch object based
			/// on either the current state of the row or the TableInfo that is used.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added is stored as is; later ones are joined to the whole
				// existing expression.
				if (this._restriction == null)
				{
					this._restriction= rightHandSide;
				}
				else
				{
					// Joining builds on the whole existing expression, so after RestrictionOr a
					// following RestrictionAnd applies to the combined result, as in (A or B) and
					// C.
					this._restriction = this._restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Adds a restriction to the database search within the CustomSearch object based
			/// on either the current state of the row or the TableInfo that is used.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (this._restriction == null)
				{
					this._restriction= rightHandSide;
				}
				else
				{
					// Same joining as RestrictionAnd, with Or in place of And.
					this._restriction = this._restriction.Or(rightHandSide);
				}
			}

		}
		#endregion Indexers
	}

	#region TempDbLockRecordData Class
	/// <summary>
	/// This class encapsulates a set of the values in a TempDbLockRow row
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TempDbLockRecordData
	{
		public int TempDbLockId;	
		public short TableNumber;	
		public int Key;	
		/// <summary>
		/// Dates start at DateTime.MinValue, the same value the row uses for a date that was never
		/// loaded.
		/// </summary>
		public DateTime TimeoutAt = DateTime.MinValue;	
		public DateTime Registered = DateTime.MinValue;	
		public int RegisteredAssociateId;	
		public DateTime Updated = DateTime.MinValue;	
		public int UpdatedAssociateId;	
		public short UpdatedCount;	
	}
	#endregion TempDbLockRecordData Class
}
