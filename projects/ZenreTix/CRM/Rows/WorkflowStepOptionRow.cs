/*
 * Represents one WorkflowStepOption table row as two copies of every column: the persisted values,
 * as last loaded or saved, and the current values, as edited. Loading fills the persisted set and
 * copies it into the current set. Property setters change only the current set, after a
 * write-right check. IsDirty compares the two sets, and InnerFieldValuePairs turns their
 * difference into insert or update parameters. After a successful insert or update, OnSavedAsync
 * copies the current values back to persisted. Rows are fetched through the nested index classes,
 * which create a row with themselves as constructor argument and load it by primary key or by a
 * free-form restriction.
 */
using System;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows {
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	
	/// <summary>
	/// <para>Base class for a single physical row within the table WorkflowStepOption.</para>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1200:Classes should not be coupled to too many other classes (Single Responsibility Principle)", Justification = "It is generated from the table definition")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S3881:Classes should implement \"IDisposable\" correctly", Justification = "It is generated from the table definition")]
	public class WorkflowStepOptionRow : TableRowBase
	{
		#region Row information
		/// <summary>
		/// Column descriptors used for every field lookup, rights check and reader access. The
		/// constructor sets them, and OnLoad replaces them with the table info it is given.
		/// </summary>
		private WorkflowStepOptionTableInfo _tableInfo;
		#endregion //Row information

		#region Persisted row members
		/// <summary>
		/// Persisted values, as last read from the database or confirmed by a successful save. A
		/// zero in the primary key here is what makes IsNew true.
		/// </summary>
		protected int	_persistedWorkflowStepOptionId;
		protected int	_persistedWorkflowStepId;
		protected int	_persistedRank;
		protected int	_persistedRegisteredAssociateId;
		protected int	_persistedUpdatedAssociateId;
		protected short	_persistedUpdatedCount;
		protected int	_persistedKeyId;
		#endregion

		#region Current row members
		/// <summary>
		/// Values as currently edited. IsDirty, InnerFieldValuePairs and the save path compare each
		/// one with its persisted counterpart.
		/// </summary>
		protected int		_currentWorkflowStepOptionId;
		protected int		_currentWorkflowStepId;
		protected int		_currentRank;
		protected int		_currentRegisteredAssociateId;
		protected int		_currentUpdatedAssociateId;
		protected short		_currentUpdatedCount;
		protected int		_currentKeyId;
		#endregion

		#region Get field value
		/// <summary>Gets and sets a field value in the row</summary>
		public override object this[string fieldName]
		{
			#pragma warning disable 612
			get
			{
				// Field names match case-insensitively and ignore underscores, so
				// "Workflow_Step_Option_Id" and "WORKFLOWSTEPOPTIONID" both become
				// "workflowstepoptionid". Reads go through the public properties, so a column
				// without read right yields its default (0, empty string or DateTime.MinValue)
				// unless the row is saving.
				switch(fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "workflowstepoptionid":
						return WorkflowStepOptionId;
					case "workflowstepid":
						return WorkflowStepId;
					case "name":
						return Name;
					case "rank":
						return Rank;
					case "registered":
						return Registered;
					case "registeredassociateid":
						return RegisteredAssociateId;
					case "updated":
						return Updated;
					case "updatedassociateid":
						return UpdatedAssociateId;
					case "updatedcount":
						return UpdatedCount;
					case "keyid":
						return KeyId;
					default:
						// An unknown name throws rather than returning null, so a misspelt name
						// fails at once.
						throw new System.ArgumentException("Unknown field: " + fieldName);
						
				}
			}
			set
			{
				// Writes go through the property setters, so a changed value still needs write
				// right. The casts unbox to the exact type: an int column given a boxed long
				// throws InvalidCastException, and null throws NullReferenceException for any
				// value-type column.
				switch(fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "workflowstepoptionid":
						// The primary key can't be set by name here; only SetPrimaryKey and an
						// index's UpdateRow write it.
						throw new SoException("It is not possible assign a value to the primary key.");
					case "workflowstepid":
						this.WorkflowStepId = (int)value;
						break;
					case "name":
						this.Name = (string)value;
						break;
					case "rank":
						this.Rank = (int)value;
						break;
					case "registered":
						this.Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;
					case "updated":
						this.Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						// UpdatedCount needs a boxed short; a boxed int holding the same number
						// fails the cast.
						this.UpdatedCount = (Int16)value;
						break;
					case "keyid":
						this.KeyId = (int)value;
						break;
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
						
				}
			}
			#pragma warning restore 612
		}
		#endregion //Get field value

		#region Set value
		/// <summary>
		/// Uses the same name mapping and casts as the indexer setter, so a new column has to be
		/// added to both switches.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "workflowstepoptionid":
					throw new SoException("It is not possible assign a value to the primary key.");
				case "workflowstepid":
					this.WorkflowStepId = (int)value;
					break;
				case "name":
					this.Name = (string)value;
					break;
				case "rank":
					this.Rank = (int)value;
					break;
				case "registered":
					this.Registered = (System.DateTime)value;
					break;
				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;
				case "updated":
					this.Updated = (System.DateTime)value;
					break;
				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					this.UpdatedCount = (Int16)value;
					break;
				case "keyid":
					this.KeyId = (int)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
					
			}
		}
		#endregion //Set value

		#region Get persisted value
		/// <summary>Gets a field value in the database</summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a loaded row, the field must belong to this exact TableInfo object (compared
			// with ==). For a new row, any field whose parent passes IsSameTable is accepted.
			// Fields that fail both tests fall through to the final return null.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "workflowstepoptionid":
						// Each case hides the stored value behind the read right and returns the
						// column type's default instead. Unlike the properties, there is no
						// IsSaving exemption here.
						return (!_sentries.FieldRight(_tableInfo.WorkflowStepOptionId).CanDo(EFieldRight.Read))? 0 :_persistedWorkflowStepOptionId;
					case "workflowstepid":
						return (!_sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read))? 0 :_persistedWorkflowStepId;
					case "name":
						return (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))? 	String.Empty :_persistedName;
					case "rank":
						return (!_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))? 0 :_persistedRank;
					case "registered":
						return (!_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))? System.DateTime.MinValue :_persistedRegistered;
					case "registeredassociateid":
						return (!_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))? 0 :_persistedRegisteredAssociateId;
					case "updated":
						return (!_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))? System.DateTime.MinValue :_persistedUpdated;
					case "updatedassociateid":
						return (!_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))? 0 :_persistedUpdatedAssociateId;
					case "updatedcount":
						// The default is boxed as a short so that it unboxes like the stored
						// value.
						return (!_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))? (Int16)0 :_persistedUpdatedCount;
					case "keyid":
						return (!_sentries.FieldRight(_tableInfo.KeyId).CanDo(EFieldRight.Read))? 0 :_persistedKeyId;
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Null here means the field failed the table test, which is different from a defaulted
			// value.
			return null;
		}

		/// <summary>Gets whether the persisted value of a field has been loaded</summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue; a value counts as known exactly
			// when the caller has read right on that column.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "workflowstepoptionid":
						return (_sentries.FieldRight(_tableInfo.WorkflowStepOptionId).CanDo(EFieldRight.Read));
					case "workflowstepid":
						return (_sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read));
					case "name":
						return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read));
					case "rank":
						return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read));
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read));
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read));
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read));
					case "keyid":
						return (_sentries.FieldRight(_tableInfo.KeyId).CanDo(EFieldRight.Read));
				}
			}
			// Reached both for fields of other tables and for names missing from the switch; these
			// return false instead of throwing.
			return false;
		}
		#endregion //Get persisted value

		#region Text type row members
		/// <summary>
		/// Starts at string.Empty like _currentName, so a freshly built row's names compare equal
		/// and the row is not dirty.
		/// </summary>
		protected string	_persistedName = string.Empty;
		#endregion

		#region Date time type row members
		/// <summary>
		/// Both date sets start at DateTime.MinValue, so a fresh row's dates compare equal before
		/// any load.
		/// </summary>
		protected System.DateTime	_persistedRegistered = System.DateTime.MinValue;
		protected System.DateTime	_persistedUpdated = System.DateTime.MinValue;
		#endregion

		#region Text type members
		protected string		_currentName = string.Empty;
		#endregion

		#region Date time type members
		protected System.DateTime		_currentRegistered = System.DateTime.MinValue;
		protected System.DateTime		_currentUpdated = System.DateTime.MinValue;
		#endregion

		#region Constructors and factory methods
		/// <summary>
		/// With an index, the row shares the index's TableInfo; a null index falls back to the
		/// table info from TablesInfo.
		/// </summary>
		protected internal WorkflowStepOptionRow(WorkflowStepOptionRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = ZenreTix.Data.TablesInfo.GetWorkflowStepOptionTableInfo();

		}
		/// <summary>Creates a new instance of WorkflowStepOptionRow</summary>
		public static WorkflowStepOptionRow CreateNew()
		{
			// Creates the row through ClassFactory and casts the result; the cast throws if the
			// factory returns an object of another type.
			return (WorkflowStepOptionRow)ClassFactory.Create(typeof(WorkflowStepOptionRow));
		}
		#endregion //Constructors

		#region Active row garbage collection
		/// <summary>
		/// Returns a WorkflowStepOptionRow from an SoDataReader.
		/// </summary>
		/// <param name="reader">A reader over a result set containing all the fields from the table.</param>
		/// <param name="tableInfo">The WorkflowStepOptionTableInfo instance to use for mapping.</param>
		public static WorkflowStepOptionRow GetFromReader(SoDataReader reader, WorkflowStepOptionTableInfo tableInfo)
		{
			// A row is returned even when the reader holds no matching record.
			var row = CreateNew();

			// A null primary-key value leaves the row unloaded, so its persisted id stays 0 and it
			// reports IsNew.
			if (reader[tableInfo.WorkflowStepOptionId] != null)
				row.Load(reader, tableInfo);

			return row;
		}
		#endregion

		#region Get from query
		/// <summary>
		/// Retrieves a row that fulfils the conditions specified in the query.
		/// </summary>
		/// <param name="query">The restrictions on the search.</param>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<WorkflowStepOptionRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// The query's own ToWorkflowStepOptionRowAsync does the creation and loading.
			return await query.ToWorkflowStepOptionRowAsync(cancellationToken);
		}

		/// <summary>
		/// Retrieves a row that fulfils the conditions specified in the query.
		/// </summary>
		/// <param name="query">The restrictions on the search.</param>
		public static WorkflowStepOptionRow GetFromCustomSearch(CustomSearch query)
		{
			// Synchronous counterpart that loads through the query's synchronous
			// ToWorkflowStepOptionRow.
			return query.ToWorkflowStepOptionRow();
		}
		#endregion //Get from query

		#region Get from primary key index
		/// <summary>
		/// <para>Gets a WorkflowStepOptionRow object through the primary key index IdxWorkflowStepOptionId.</para>
		/// </summary>
		/// <param name="workflowStepOptionId">May not be null.</param>
		public static async System.Threading.Tasks.Task<WorkflowStepOptionRow> GetFromIdxWorkflowStepOptionIdAsync(int workflowStepOptionId, System.Threading.CancellationToken cancellationToken = default)
		{
			// Wraps the id in a primary-key index whose restriction is WorkflowStepOptionId = id;
			// the index then creates and loads the row.
			IdxWorkflowStepOptionId idx = new IdxWorkflowStepOptionId(workflowStepOptionId);
			return await idx.ToWorkflowStepOptionRowAsync(cancellationToken);
		}
		#endregion

		#region TableInfo accessors
		/// <summary>
		/// Gets the row's TableInfo object
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Gets the row's WorkflowStepOptionTableInfo object
		/// </summary>
		public WorkflowStepOptionTableInfo WorkflowStepOptionTableInfo { get { return _tableInfo; } }
		#endregion

		/// <summary>
		/// Updates the row object's properties with its default values asynchronously.
		/// </summary>
		/// <returns>Task to await</returns>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			// Defaulting is handed to RowDefaulter, together with this row and the chosen
			// strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#region String representation
		public override string ToString()
		{
			// Example: a loaded, unchanged row with id 12 and name "Approve" gives
			// "WorkflowStepOption (12) Approve, ". A new, edited row also gets "[New] [Dirty] "
			// after the table name.
			var sb = "WorkflowStepOption ";

			if (IsNew)
				sb += "[New] ";

			if (IsDirty)
				sb += "[Dirty] ";

			sb += "(" + WorkflowStepOptionId.ToString() + ") ";
			// Reads _currentName directly, without the read-right check that the Name property
			// applies, while the id comes through its property. An empty name is left out.
			if (_currentName != string.Empty)
				sb += _currentName + ", ";
			

			return sb;
		}
		#endregion

		#region Primary Key data
		/// <summary>
		/// Convert.ToInt32 returns the int unchanged; the parameter carries the current id, not the
		/// persisted one.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue => ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentWorkflowStepOptionId));
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.WorkflowStepOptionId; } }
		#endregion // Primary Key

		#region IsDirty property & method
		/// <summary>Specifies wether or not this row is new (inserted) or not.</summary>
		public override bool IsNew { get { return this._persistedWorkflowStepOptionId == 0; } }
		/// <summary>Updates the the row to reflect it is a new created row.</summary>
		public override void SetRowAsNew()
		{
			// A persisted id of 0 makes IsNew true. The current id of -1 then differs from it, so
			// IsDirty is true as well and InnerFieldValuePairs takes the insert branch, sending -1
			// as the id.
			this._persistedWorkflowStepOptionId = 0;
			this._currentWorkflowStepOptionId = -1;
		}
		/// <summary>Specifies wether or not this row is dirty.</summary>
		public override bool IsDirty { get { return this._currentWorkflowStepOptionId != this._persistedWorkflowStepOptionId
					 || this._currentWorkflowStepId != this._persistedWorkflowStepId
					 || this._currentName != this._persistedName
					 || this._currentRank != this._persistedRank
					 || this._currentRegistered != this._persistedRegistered
					 || this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId
					 || this._currentUpdated != this._persistedUpdated
					 || this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId
					 || this._currentUpdatedCount != this._persistedUpdatedCount
					 || this._currentKeyId != this._persistedKeyId
									;
			} }

		#endregion
		#region InnerFieldValuePairs Property


		/// <summary>
		/// Builds the column-to-parameter map for the next SQL command. Example: a loaded row whose
		/// Rank changed from 3 to 5 yields only Rank = 5; a row with no changes yields an empty
		/// collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var collection = new ArgumentParameterCollection();

				if (this.IsNew)
				{
					// A new row sends all ten columns, including the current primary key, whether
					// or not they changed.
					collection[_tableInfo.WorkflowStepOptionId] = S.Parameter(_currentWorkflowStepOptionId);
					collection[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);
					collection[_tableInfo.Name] = S.Parameter(_currentName);
					collection[_tableInfo.Rank] = S.Parameter(_currentRank);
					collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true); 
					collection[_tableInfo.KeyId] = S.Parameter(_currentKeyId);

				}
				else
				{
					// An update needs the current id to equal the persisted id; any difference
					// throws instead of producing parameters.
					if (this._currentWorkflowStepOptionId != this._persistedWorkflowStepOptionId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. WorkflowStepOption.WorkflowStepOptionId) should be the same for an SQL UPDATE command!");
					
					// From here on, each column is added only when it differs from its persisted
					// value.
					if (this._currentWorkflowStepId != this._persistedWorkflowStepId)
						collection[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);
					
					if (this._currentName != this._persistedName)
						collection[_tableInfo.Name] = S.Parameter(_currentName);
					
					if (this._currentRank != this._persistedRank)
						collection[_tableInfo.Rank] = S.Parameter(_currentRank);
					
					if (this._currentRegistered != this._persistedRegistered)
						collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					
					if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
						collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					
					if (this._currentUpdated != this._persistedUpdated)
						collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					
					if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
						collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					
					if (this._currentUpdatedCount != this._persistedUpdatedCount)
						collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true); 
					
					if (this._currentKeyId != this._persistedKeyId)
						collection[_tableInfo.KeyId] = S.Parameter(_currentKeyId);
					
				}
				// A new collection is built on every read, so changing it does not affect the row.
				return collection;
			}
		}
		#endregion //InnerFieldValuePairs Property

		#region Properties
		/// <summary>
		/// Gets the WorkflowStepOptionId property
		/// </summary>
		public virtual int WorkflowStepOptionId { [System.Diagnostics.DebuggerStepThrough]get { return this._currentWorkflowStepOptionId; } }
		/// <summary>
		/// Gets and sets the WorkflowStepId property
		/// </summary>
		public virtual int WorkflowStepId
		{
			// While IsSaving, the getter returns the real value whatever the rights; otherwise a
			// missing read right yields 0.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (!IsSaving && !_sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read))? 0 :this._currentWorkflowStepId; }
			[System.Diagnostics.DebuggerStepThrough]
			set 
			{
				// The write right is demanded only when the value actually changes, so assigning
				// the current value never demands it. DemandRight runs before the assignment, so
				// if it throws, the field keeps its old value.
				if (this._currentWorkflowStepId != value)
				{
					_sentries.FieldRight(_tableInfo.WorkflowStepId).DemandRight(EFieldRight.Write);
					this._currentWorkflowStepId = value; 
				}
			}
		}
		/// <summary>
		/// Gets and sets the Name property
		/// </summary>
		public virtual string Name
		{
			// A missing read right gives string.Empty outside of saving. The setter compares
			// strings by value, so setting an equal string needs no write right.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (!IsSaving && !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))? string.Empty: this._currentName; }
			[System.Diagnostics.DebuggerStepThrough]
			set 
			{
				if (this._currentName != value)
				{
					_sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);
					this._currentName = value; 
				}
			}
		}
		/// <summary>
		/// Gets and sets the Rank property
		/// </summary>
		public virtual int Rank
		{
			// Same read and write rules as WorkflowStepId; 0 is returned for an unreadable rank.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))? 0 :this._currentRank; }
			[System.Diagnostics.DebuggerStepThrough]
			set 
			{
				if (this._currentRank != value)
				{
					_sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write);
					this._currentRank = value; 
				}
			}
		}
		/// <summary>
		/// Gets and sets the Registered property
		/// </summary>
		public virtual System.DateTime Registered
		{
			// An unreadable date comes back as DateTime.MinValue, the same value an unset date
			// holds, so callers can't tell the two apart through this property.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))? System.DateTime.MinValue :this._currentRegistered; }
			[System.Diagnostics.DebuggerStepThrough]
			set 
			{
				if (this._currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					this._currentRegistered = value; 
				}
			}
		}
		/// <summary>
		/// Gets and sets the RegisteredAssociateId property
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			// Same rights pattern as the other int columns: 0 without read right, and a
			// write-right demand only on change.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))? 0 :this._currentRegisteredAssociateId; }
			[System.Diagnostics.DebuggerStepThrough]
			set 
			{
				if (this._currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					this._currentRegisteredAssociateId = value; 
				}
			}
		}
		/// <summary>
		/// Gets and sets the Updated property
		/// </summary>
		public virtual System.DateTime Updated
		{
			// Same rules as Registered: DateTime.MinValue without read right, and write right
			// demanded only when the date changes.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))? System.DateTime.MinValue :this._currentUpdated; }
			[System.Diagnostics.DebuggerStepThrough]
			set 
			{
				if (this._currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					this._currentUpdated = value; 
				}
			}
		}
		/// <summary>
		/// Gets and sets the UpdatedAssociateId property
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			// 0 without read right unless saving; the write right is demanded only on an actual
			// change.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))? 0 :this._currentUpdatedAssociateId; }
			[System.Diagnostics.DebuggerStepThrough]
			set 
			{
				if (this._currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					this._currentUpdatedAssociateId = value; 
				}
			}
		}
		/// <summary>
		/// Gets and sets the UpdatedCount property
		/// </summary>
		public virtual short UpdatedCount
		{
			// Returns short 0 without read right unless saving; the setter follows the same
			// change-only write check.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))? (short)0 :this._currentUpdatedCount; }
			[System.Diagnostics.DebuggerStepThrough]
			set 
			{
				if (this._currentUpdatedCount != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					this._currentUpdatedCount = value; 
				}
			}
		}
		/// <summary>
		/// Gets and sets the KeyId property
		/// </summary>
		public virtual int KeyId
		{
			// KeyId has no read or write rights checks, unlike the other editable columns; a
			// change is still seen by IsDirty and sent on save.
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._currentKeyId; }
			[System.Diagnostics.DebuggerStepThrough]
			set 
			{
				if (this._currentKeyId != value)
				{
					this._currentKeyId = value; 
				}
			}
		}
		#endregion //Properties

		#region Override methods
		/// <summary>
		/// Copies all persisted values to the current ones
		/// </summary>
		protected override void Reset()
		{
			// Copying persisted values to current discards any unsaved edits and leaves IsDirty
			// false.
			this._currentWorkflowStepOptionId = _persistedWorkflowStepOptionId;
			this._currentWorkflowStepId = _persistedWorkflowStepId;
			this._currentName = _persistedName;
			this._currentRank = _persistedRank;
			this._currentRegistered = _persistedRegistered;
			this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			this._currentUpdated = _persistedUpdated;
			this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			this._currentUpdatedCount = _persistedUpdatedCount;
			this._currentKeyId = _persistedKeyId;
		}

		/// <summary>
		/// Called when the row is loaded
		/// </summary>
		protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// Adopts the TableInfo used for the read, so later lookups use the same column
			// objects; the cast throws if another table's info is passed.
			_tableInfo = (WorkflowStepOptionTableInfo)tableInfo;
			// Each column is unboxed to its exact type, so the reader has to supply int, string,
			// DateTime and short values as declared.
			_persistedWorkflowStepOptionId = (int)reader[_tableInfo.WorkflowStepOptionId];
			_persistedWorkflowStepId = (int)reader[_tableInfo.WorkflowStepId];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedRank = (int)reader[_tableInfo.Rank];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedKeyId = (int)reader[_tableInfo.KeyId];
			// Runs last, so the current values mirror the freshly read persisted ones and the row
			// starts clean.
			this.Reset();
		}

		/// <summary>
		/// Sets the primary key value
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes; the persisted id, and with it IsNew, is updated in
			// OnSavedAsync after a successful save.
			_currentWorkflowStepOptionId = primaryKey;
		}

		/// <summary>
		/// Called before the BatchSave is executed
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing before delegating to the base class.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// Called after the BatchSave has executed
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// On failure nothing is copied, so the edits stay pending and IsDirty stays true.
			if (bSucceeded)
			{
				// Any other SqlType leaves the persisted values as they were.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// After this copy, IsDirty is false, and an inserted row whose current id is
					// non-zero no longer reports IsNew.
					_persistedWorkflowStepOptionId = _currentWorkflowStepOptionId;
					_persistedWorkflowStepId = _currentWorkflowStepId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedKeyId = _currentKeyId;
				}
			}
			// The base handler runs after the persisted values are updated, and it runs whatever
			// the outcome.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion //Override methods
		#region Validation methods
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator can rewrite a current value in place; the
			// persisted values are not passed.
			rowValidator.ValidateField(ref this._currentWorkflowStepOptionId, _tableInfo.WorkflowStepOptionId);
			rowValidator.ValidateField(ref this._currentWorkflowStepId, _tableInfo.WorkflowStepId);
			rowValidator.ValidateField(ref this._currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref this._currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref this._currentKeyId, _tableInfo.KeyId);
		}
		#endregion

		#region IndexBase classes
		/// <summary>
		/// Base for every way of selecting WorkflowStepOption rows. Subclasses supply the
		/// restriction and UpdateRow, and the methods here turn them into a loaded row or row set.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1200:Classes should not be coupled to too many other classes (Single Responsibility Principle)", Justification = "It is generated from the table definition")]
		public abstract class WorkflowStepOptionRowIdxBase : IdxBase<WorkflowStepOptionTableInfo>
		{
			/// <summary>
			/// Both implicit conversions run a synchronous load, so assigning an index to a row or
			/// rows variable reads the database.
			/// </summary>
			public static implicit operator WorkflowStepOptionRow(WorkflowStepOptionRowIdxBase pThis)
			{
			    return pThis.ToWorkflowStepOptionRow();
			}

			public static implicit operator WorkflowStepOptionRows(WorkflowStepOptionRowIdxBase pThis)
			{
			    return pThis.ToWorkflowStepOptionRows();
			}

			/// <summary>
			/// Each index is bound to the table info from TablesInfo, which a row created with the
			/// index then adopts.
			/// </summary>
			protected WorkflowStepOptionRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetWorkflowStepOptionTableInfo())
			{
			}

			#region Backward compatibility

			/// <summary>
			/// Gets the index's TableInfo object
			/// </summary>
			///  <remarks>
			/// Use the inherited TableInfo property instead.
			/// </remarks>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public WorkflowStepOptionTableInfo WorkflowStepOptionTableInfo { get { return TableInfo; } }
			#endregion //Backward compatibility

			/// <summary>
			/// Sets the row's value to the right ones (this is done so a restriction can actually be compared to a real value)
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<WorkflowStepOptionRow> ToWorkflowStepOptionRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Delegates with a null load handler.
				return await ToWorkflowStepOptionRowAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<WorkflowStepOptionRow> ToWorkflowStepOptionRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// Passes the index itself as the constructor argument, so the row takes its
				// TableInfo from the index before RowLoadAsync runs.
				WorkflowStepOptionRow row = (WorkflowStepOptionRow)ClassFactory.Create(typeof(WorkflowStepOptionRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Sets the rows' value to the right ones (this is done so a restriction can actually be compared to a real value)
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<WorkflowStepOptionRows> ToWorkflowStepOptionRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Delegates with a null handler factory.
				return await ToWorkflowStepOptionRowsAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<WorkflowStepOptionRows> ToWorkflowStepOptionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The row set is given the index and then loads through RowsLoadAsync.
				WorkflowStepOptionRows rows = new WorkflowStepOptionRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public WorkflowStepOptionRow ToWorkflowStepOptionRow() 
			{
				return ToWorkflowStepOptionRow(null);
			}

			public WorkflowStepOptionRow ToWorkflowStepOptionRow(ITableRowLoadHandler handler) 
			{
				// The synchronous path mirrors the async one: create the row with the index, then
				// load it.
				WorkflowStepOptionRow row = (WorkflowStepOptionRow)ClassFactory.Create(typeof(WorkflowStepOptionRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public WorkflowStepOptionRows ToWorkflowStepOptionRows() 
			{
				return ToWorkflowStepOptionRows(null);
			}

			public WorkflowStepOptionRows ToWorkflowStepOptionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) 
			{
				// The synchronous row set path: create with the index, then RowsLoad.
				WorkflowStepOptionRows rows = new WorkflowStepOptionRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// Empty intermediate class from which both the primary-key index and CustomSearch derive.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1200:Classes should not be coupled to too many other classes (Single Responsibility Principle)", Justification = "It is generated from the table definition")]
		public abstract class WorkflowStepOptionRowIdx : WorkflowStepOptionRowIdxBase
		{
		}
		#endregion

		#region Primary key index classes
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1200:Classes should not be coupled to too many other classes (Single Responsibility Principle)", Justification = "It is generated from the table definition")]
		public class IdxWorkflowStepOptionId : WorkflowStepOptionRowIdx
		{
			/// <summary>
			/// The id searched for, fixed at construction.
			/// </summary>
			private int _workflowStepOptionId;

			public IdxWorkflowStepOptionId(int workflowStepOptionId)
			{
				this._workflowStepOptionId = workflowStepOptionId;
			}

			public override void UpdateRow(TableRowBase baseRow) 
			{
				var row = (WorkflowStepOptionRow)baseRow;
				// Writes the searched id into the row's current id; the persisted id is left
				// unchanged.
				row._currentWorkflowStepOptionId = this._workflowStepOptionId;
			}

			protected override Restriction InnerRestriction {
				// The restriction is WorkflowStepOptionId = id, with the id sent as a parameter.
				get { return TableInfo.WorkflowStepOptionId.Equal(S.Parameter(this._workflowStepOptionId)); }
			} 
		}
		#endregion

		#region Restrictions classes
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Critical Code Smell", "S2326:Unused type parameters should be removed", Justification = "It is generated from the table definition")]
		public sealed class CustomSearch : WorkflowStepOptionRowIdx
		{
			#region Implementation
			/// <summary>
			/// Null until it is set through Restriction, RestrictionAnd or RestrictionOr.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order object exists from construction, so callers can add sort terms through
				// OrderBy without creating one.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Writes nothing to the row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
 
			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }
	 
			#endregion //Implementation

			#region New API
			/// <summary>
			/// Gets and sets the restriction for the search.
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			/// <summary>
			/// Gets a reference to the OrderBy object to customize the order the rows will be returned in.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Adds a restriction using AND to the query, e.g. ... AND [rightHandSide].
			/// </summary>
			/// <param name="rightHandSide">Restriction to add.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is stored as it is. Example: RestrictionAnd(a), then
				// RestrictionOr(b), then RestrictionAnd(c) calls a.Or(b) and then And(c) on that
				// result, so the combination follows call order.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds a restriction using OR to the query, e.g. ... OR [rightHandSide].
			/// </summary>
			/// <param name="rightHandSide">Restriction to add.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Like RestrictionAnd but joins with Or; the first call again just stores the
				// restriction.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion //New API
		}
		#endregion
	}
}
