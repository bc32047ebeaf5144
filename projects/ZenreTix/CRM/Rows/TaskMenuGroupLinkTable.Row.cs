/*
 * Represents one TaskMenuGroupLink row in memory and provides the index classes that fetch such
 * rows. For each column the row keeps a persisted copy, as last loaded or saved, and a current
 * copy, as edited. An index creates the row with itself as the constructor argument and loads it.
 * During the load, OnLoad fills the persisted fields and Reset copies them into the current ones.
 * Edits change only current fields, and IsDirty and InnerFieldValuePairs compare the two copies to
 * decide what an insert or update sends. A successful insert or update copies current into
 * persisted in OnSavedAsync, and a persisted primary key of zero is what marks a row as new.
 */
#pragma warning disable 108,162

using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Instances of this class represent single rows in the TaskMenuGroupLink table. To obtain instances of this 
    /// class, please use the TaskMenuGroupLinkRow.Idx classes.
    /// <seealso cref="T:ZenreTix.CRM.Rows.TaskMenuGroupLinkRow.TaskMenuGroupLinkRowIdxBase"/>
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class TaskMenuGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every FieldInfo lookup in this row; the constructor sets it and
        /// OnLoad replaces it with the table info the row was actually read through.
        /// </summary>
        TaskMenuGroupLinkTableInfo _tableInfo;
    
        /// <summary>
        /// Values as last read from or written to the database; a zero in
        /// _persistedTaskMenuGroupLinkId is exactly what makes IsNew true.
        /// </summary>
        protected int _persistedTaskMenuGroupLinkId;
        protected int _persistedTaskMenuId;
        protected int _persistedGroupId;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
    
        /// <summary>
        /// Values as edited in memory; any difference from the matching persisted field makes
        /// IsDirty true and, for an existing row, puts that column into the UPDATE pairs.
        /// </summary>
        protected int _currentTaskMenuGroupLinkId;
        protected int _currentTaskMenuId;
        protected int _currentGroupId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
    
        /// <summary>
        /// This indexer makes it possible to access the field values of this row 
        /// through a property.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched without regard to case and with underscores removed, so
                // "Task_Menu_Id" and "TASKMENUID" both reach the taskmenuid case; a name matching
                // no column throws ArgumentException.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "taskmenugrouplinkid":
                        return TaskMenuGroupLinkId;
    
                    case "taskmenuid":
                        return TaskMenuId;
    
                    case "groupid":
                        return GroupId;
    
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
    
                    default:
                        throw (new System.ArgumentException("Unknown field: " + fieldName));        
                }
            }
            set
            {
                // Each value is unboxed with a cast to the column's exact type, so a boxed long
                // given for an int column throws InvalidCastException and a null throws
                // NullReferenceException.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is written only by SetPrimaryKey during insert or by an index's
                    // UpdateRow, never through this setter.
                    case "taskmenugrouplinkid":
                        throw (new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true));
    
                    case "taskmenuid":
                        this.TaskMenuId = (int)value;
                        return;
    
                    case "groupid":
                        this.GroupId = (int)value;
                        return;
    
                    case "registered":
                        this.Registered = (DateTime)value;
                        return;
    
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        return;
    
                    case "updated":
                        this.Updated = (DateTime)value;
                        return;
    
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        return;
    
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        return;
                    default:
                        throw (new System.ArgumentException("Unknown field: " + fieldName));        
                }
            }
        }
    
        /// <summary>
        /// Same name matching, unboxing casts and primary key refusal as the indexer setter, and it
        /// assigns through the same public properties.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "taskmenugrouplinkid":
                    throw (new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true));
    
                case "taskmenuid":
                    this.TaskMenuId = (int)value;
                    return;
    
                case "groupid":
                    this.GroupId = (int)value;
                    return;
    
                case "registered":
                    this.Registered = (DateTime)value;
                    return;
    
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    return;
    
                case "updated":
                    this.Updated = (DateTime)value;
                    return;
    
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    return;
    
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    return;
                default:
                    throw (new System.ArgumentException("Unknown field: " + fieldName));        
            }
        }
    
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Because && binds tighter than ||, a loaded row answers only for a FieldInfo whose
            // Parent is this very TableInfo instance. A new row instead accepts any FieldInfo
            // whose table IsSameTable reports as equal. Every other field gets null.
            if((object)(field.Parent) == (object)(this.TableInfo) && this.IsNew == false ||
               field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true)
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "taskmenugrouplinkid":
                        // A column's persisted value is returned only when the sentries grant Read
                        // on it; otherwise the type's default (0 or DateTime.MinValue) comes back.
                        // A hidden value therefore looks like a real zero unless
                        // IsPersistedFieldValueKnown is asked too.
                        return this._sentries.FieldRight(_tableInfo.TaskMenuGroupLinkId).CanDo(EFieldRight.Read)? this._persistedTaskMenuGroupLinkId : (int)default;
    
                    case "taskmenuid":
                        return this._sentries.FieldRight(_tableInfo.TaskMenuId).CanDo(EFieldRight.Read)? this._persistedTaskMenuId : (int)default;
    
                    case "groupid":
                        return this._sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)? this._persistedGroupId : (int)default;
    
                    case "registered":
                        return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)? this._persistedRegistered : DateTime.MinValue;
    
                    case "registeredassociateid":
                        return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)? this._persistedRegisteredAssociateId : (int)default;
    
                    case "updated":
                        return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)? this._persistedUpdated : DateTime.MinValue;
    
                    case "updatedassociateid":
                        return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)? this._persistedUpdatedAssociateId : (int)default;
    
                    case "updatedcount":
                        // After the last case, an unknown column name throws here, whereas
                        // IsPersistedFieldValueKnown returns false for the same name.
                        return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)? this._persistedUpdatedCount : (short)default;                    default:
                        throw (new System.ArgumentException("Unknown field: " + field.Name));
                }
            }
            // in all other cases returns null, indicating that the value has no 
            // meaning in this context
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue and reports only whether Read is
            // granted; a name matching no case falls out of the switch and yields false instead of
            // throwing.
            if((object)(field.Parent) == (object)(this.TableInfo) && this.IsNew == false ||
               field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true)
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "taskmenugrouplinkid":
                        return this._sentries.FieldRight(_tableInfo.TaskMenuGroupLinkId).CanDo(EFieldRight.Read);
    
                    case "taskmenuid":
                        return this._sentries.FieldRight(_tableInfo.TaskMenuId).CanDo(EFieldRight.Read);
    
                    case "groupid":
                        return this._sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
    
                    case "registered":
                        return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
    
                    case "registeredassociateid":
                        return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
    
                    case "updated":
                        return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
    
                    case "updatedassociateid":
                        return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
    
                    case "updatedcount":
                        return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            // in all other cases return false, indicating that the field is not known
            return false;
        }

        // Its the generated constructor used by ClassFactory
        protected internal TaskMenuGroupLinkRow(TaskMenuGroupLinkRowIdxBase idx) : base(idx)
        {
            // With no index, as on the CreateNew path, the shared table info from TablesInfo is
            // used. Otherwise the index's TableInfo is used, so the reference comparison in
            // GetPersistedFieldValue matches the table the row was fetched through.
            this._tableInfo = idx == null
                ? ZenreTix.Data.TablesInfo.GetTaskMenuGroupLinkTableInfo() 
                : idx.TableInfo;
        }
    
        /// <summary>
        /// This static function is used to instantiate new rows (used when calling 
        /// drow instances method .New())
        /// </summary>
        public static new TaskMenuGroupLinkRow CreateNew()
        {
            // All fields start at their defaults, so the persisted key is 0 and the returned row
            // reports IsNew.
            return (TaskMenuGroupLinkRow)ClassFactory.Create(typeof(TaskMenuGroupLinkRow));
        }

        /// <summary>
        /// This static function is used to instantiate rows for a particular row in the 
        /// datbaase without using the regular select means.
        /// </summary>
        public static TaskMenuGroupLinkRow GetFromReader(SoDataReader reader, TaskMenuGroupLinkTableInfo tableInfo)
        {
            // This test is done incase in future versions we add extra values in the constructor.
            var row = CreateNew();
            // When the reader's primary key column is null the load is skipped, and the caller
            // receives an empty row that still reports IsNew.
            if(reader[tableInfo.TaskMenuGroupLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        /// <summary>
        /// This static function is used by generated CustomSearch classes
        /// to return you Rows instances.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TaskMenuGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Delegates to the search object, which builds the row through its own restriction and
            // order and loads it.
            return await query.ToTaskMenuGroupLinkRowAsync(cancellationToken);
        }
        /// <summary>
        /// This static function is used by generated Idx (index) classes to
        /// return you Rows instances.
        /// </summary>
        public static async Task<TaskMenuGroupLinkRow> GetFromIdxTaskMenuGroupLinkIdAsync(int taskMenuGroupLinkId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Example: an argument of 42 builds the restriction TaskMenuGroupLinkId = 42, and the
            // row is loaded through that index.
            var idx = new IdxTaskMenuGroupLinkId(taskMenuGroupLinkId);
            return await idx.ToTaskMenuGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Both properties return the same field; the second exposes the typed table info so
        /// callers need no cast.
        /// </summary>
        public override TableInfo TableInfo { get { return this._tableInfo; } }
        public TaskMenuGroupLinkTableInfo TaskMenuGroupLinkTableInfo { get { return this._tableInfo; } }

        /// <summary>
        /// Defaults are filled entirely by RowDefaulter according to the given strategy; this row
        /// adds no column-specific defaults of its own.
        /// </summary>
        override public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
    
    
        public override string ToString()
        {
            // Example: after SetRowAsNew the persisted key is 0 and the current key -1, giving
            // "TaskMenuGroupLink [New] [Dirty] (-1) "; a loaded, unedited row with key 7 gives
            // "TaskMenuGroupLink (7) ".
            string s = "TaskMenuGroupLink ";
            if(IsNew)
            {
                s += "[New] ";
            }
            if(IsDirty)
            {
                s += "[Dirty] ";
            }
            s += "(";
            s += this.TaskMenuGroupLinkId.ToString();
            s += ") ";
            return s;
        }
    
        protected override Parameter InnerPrimaryKeyValue
        {
            // Built from the current key, not the persisted one, so a key set by SetPrimaryKey
            // during insert is used before OnSavedAsync copies it across.
            get { return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentTaskMenuGroupLinkId)); }
        }
            
        /// <summary>
        /// The key column's metadata, paired with InnerPrimaryKeyValue above.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey { get { return this._tableInfo.TaskMenuGroupLinkId; } }
        
        /// <summary>
        /// A row stays new until OnLoad or a successful save puts a nonzero key into the persisted
        /// field.
        /// </summary>
        public override bool IsNew { get{ return this._persistedTaskMenuGroupLinkId == 0; } }
    
        public override void SetRowAsNew()
        {
            // Zero in the persisted key makes IsNew true, and -1 in the current key makes the two
            // copies differ, so IsDirty is true even with no other edit.
            this._persistedTaskMenuGroupLinkId = 0;
            this._currentTaskMenuGroupLinkId = -1;
        }
    
        public override bool IsDirty
        {
            get
            {
                // Every column is compared and no separate flag is kept, so setting a property
                // back to its loaded value makes that column clean again.
                return this._currentTaskMenuGroupLinkId != this._persistedTaskMenuGroupLinkId ||
                       this._currentTaskMenuId != this._persistedTaskMenuId ||
                       this._currentGroupId != this._persistedGroupId ||
                       this._currentRegistered != this._persistedRegistered ||
                       this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||
                       this._currentUpdated != this._persistedUpdated ||
                       this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||
                       this._currentUpdatedCount != this._persistedUpdatedCount;
            }
        }
    
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                // An insert sends every column, the current primary key included, whether or not
                // it was edited.
                if(IsNew)
                {
                    pairs[this._tableInfo.TaskMenuGroupLinkId] = ZenreTix.Data.S.Parameter(this._currentTaskMenuGroupLinkId);
                    pairs[this._tableInfo.TaskMenuId] = ZenreTix.Data.S.Parameter(this._currentTaskMenuId);
                    pairs[this._tableInfo.GroupId] = ZenreTix.Data.S.Parameter(this._currentGroupId);
                    pairs[this._tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
                    pairs[this._tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
                    pairs[this._tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
                    pairs[this._tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
                    // UpdatedCount is the only column passed with the extra true argument, here
                    // and in the update branch alike.
                    pairs[this._tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);
                }
                else
                {
                    // An update is keyed on the primary key, so a mismatch between the two key
                    // copies stops building the pairs with an exception.
                    if(this._currentTaskMenuGroupLinkId != this._persistedTaskMenuGroupLinkId)
                    {
                         throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. TaskMenuGroupLink.TaskMenuGroupLinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Only columns whose current value differs from the persisted one are added;
                    // an unedited loaded row yields an empty collection.
                    if(this._currentTaskMenuId != this._persistedTaskMenuId)
                    {
                        pairs[this._tableInfo.TaskMenuId] = ZenreTix.Data.S.Parameter(this._currentTaskMenuId);
                    }
                    if(this._currentGroupId != this._persistedGroupId)
                    {
                        pairs[this._tableInfo.GroupId] = ZenreTix.Data.S.Parameter(this._currentGroupId);
                    }
                    if(this._currentRegistered != this._persistedRegistered)
                    {
                        pairs[this._tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
                    }
                    if(this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
                    {
                        pairs[this._tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
                    }
                    if(this._currentUpdated != this._persistedUpdated)
                    {
                        pairs[this._tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
                    }
                    if(this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
                    {
                        pairs[this._tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
                    }
                    if(this._currentUpdatedCount != this._persistedUpdatedCount)
                    {
                        pairs[this._tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);
                    }
                }
                return pairs;
            }
        }
    
        /// <summary>
        /// For more information about this property, please see the underlying database 
        /// field with the same name
        /// </summary>
        virtual public int TaskMenuGroupLinkId { get { return this._currentTaskMenuGroupLinkId; } }
        
    
        /// <summary>
        /// For more information about this property, please see the underlying database 
        /// field with the same name
        /// </summary>
        virtual public int TaskMenuId { 
            get { return this._currentTaskMenuId; } 
            // Assigns only when the value differs; nothing is recorded here, and dirtiness is
            // worked out later by comparing with _persistedTaskMenuId. The other column properties
            // below follow the same pattern.
            set { if(_currentTaskMenuId != value)
                  { 
                        this._currentTaskMenuId = value;
                  }
            } 
        }
        
    
        /// <summary>
        /// For more information about this property, please see the underlying database 
        /// field with the same name
        /// </summary>
        virtual public int GroupId { 
            get { return this._currentGroupId; } 
            set { if(_currentGroupId != value)
                  { 
                        this._currentGroupId = value;
                  }
            } 
        }
        
    
        /// <summary>
        /// For more information about this property, please see the underlying database 
        /// field with the same name
        /// </summary>
        virtual public DateTime Registered { 
            get { return this._currentRegistered; } 
            set { if(_currentRegistered != value)
                  { 
                        this._currentRegistered = value;
                  }
            } 
        }
        
    
        /// <summary>
        /// For more information about this property, please see the underlying database 
        /// field with the same name
        /// </summary>
        virtual public int RegisteredAssociateId { 
            get { return this._currentRegisteredAssociateId; } 
            set { if(_currentRegisteredAssociateId != value)
                  { 
                        this._currentRegisteredAssociateId = value;
                  }
            } 
        }
        
    
        /// <summary>
        /// For more information about this property, please see the underlying database 
        /// field with the same name
        /// </summary>
        virtual public DateTime Updated { 
            get { return this._currentUpdated; } 
            set { if(_currentUpdated != value)
                  { 
                        this._currentUpdated = value;
                  }
            } 
        }
        
    
        /// <summary>
        /// For more information about this property, please see the underlying database 
        /// field with the same name
        /// </summary>
        virtual public int UpdatedAssociateId { 
            get { return this._currentUpdatedAssociateId; } 
            set { if(_currentUpdatedAssociateId != value)
                  { 
                        this._currentUpdatedAssociateId = value;
                  }
            } 
        }
        
    
        /// <summary>
        /// For more information about this property, please see the underlying database 
        /// field with the same name
        /// </summary>
        virtual public short UpdatedCount { 
            get { return this._currentUpdatedCount; } 
            set { if(_currentUpdatedCount != value)
                  { 
                        this._currentUpdatedCount = value;
                  }
            } 
        }
        
    
        protected override void Reset()
        {
            // Discards in-memory edits by copying each persisted value over its current one;
            // OnLoad relies on this to leave a freshly read row clean.
            this._currentTaskMenuGroupLinkId = this._persistedTaskMenuGroupLinkId;
            this._currentTaskMenuId = this._persistedTaskMenuId;
            this._currentGroupId = this._persistedGroupId;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
        }
        
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            
            // Takes the table info used for the read, so later lookups use the same FieldInfo
            // objects as the reader.
            this._tableInfo = (TaskMenuGroupLinkTableInfo)tableInfo;
        
            // Each column is unboxed to its exact type, so a null or differently typed value from
            // the reader throws here rather than loading a partial row.
            this._persistedTaskMenuGroupLinkId = (int)reader[_tableInfo.TaskMenuGroupLinkId];
            this._persistedTaskMenuId = (int)reader[_tableInfo.TaskMenuId];
            this._persistedGroupId = (int)reader[_tableInfo.GroupId];
            this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
                  
            Reset();
        }
        
        /// <summary>
        /// This method is called when the row is inserted into the database, 
        /// at this point the real primary key is known.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes here; the persisted key, and with it IsNew, changes
            // only once OnSavedAsync runs with success.
            this._currentTaskMenuGroupLinkId = primaryKey;
        }
    
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing of its own to the base save step.
            await base.OnSaveAsync(batchSave);
        }
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if(bSucceeded)
            {
                 // Deletes and failed saves leave the persisted copy untouched, so after a failure
                 // the row stays dirty and its pending changes remain.
                 if(SqlType==SqlType.IsInsert || SqlType==SqlType.IsUpdate)
                 {  
                        this._persistedTaskMenuGroupLinkId = this._currentTaskMenuGroupLinkId;
                        this._persistedTaskMenuId = this._currentTaskMenuId;
                        this._persistedGroupId = this._currentGroupId;
                        this._persistedRegistered = this._currentRegistered;
                        this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                        this._persistedUpdated = this._currentUpdated;
                        this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                        this._persistedUpdatedCount = this._currentUpdatedCount;
                 }
            }
            // The base call runs after the copy, so whatever it triggers already sees the row as
            // clean and, after an insert, no longer new.
            await base.OnSavedAsync(bSucceeded);
        }
    
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref so the validator can change current values in place; the
            // persisted copy is never touched.
            rowValidator.ValidateField(ref this._currentTaskMenuGroupLinkId, this._tableInfo.TaskMenuGroupLinkId);
            rowValidator.ValidateField(ref this._currentTaskMenuId, this._tableInfo.TaskMenuId);
            rowValidator.ValidateField(ref this._currentGroupId, this._tableInfo.GroupId);
            rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
        }    
    
    
    
    
    
        /// <summary>
        /// This class is the base of all auto generated index classes for the TaskMenuGroupLink table.
        /// Its main purpose is to provide the user with a means to fetch rows directly into a 
        /// TaskMenuGroupLinkRow and TaskMenuGroupLinkRows instance.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class TaskMenuGroupLinkRowIdxBase : IdxBase<TaskMenuGroupLinkTableInfo>
        {
            /// <summary>
            /// The conversion calls the synchronous ToTaskMenuGroupLinkRow, so assigning an index
            /// to a TaskMenuGroupLinkRow variable loads the row from the database at that point.
            /// </summary>
            public static implicit operator TaskMenuGroupLinkRow(TaskMenuGroupLinkRowIdxBase pThis)
            {
                return pThis.ToTaskMenuGroupLinkRow();
            }

            /// <summary>
            /// Likewise, assigning an index to a TaskMenuGroupLinkRows variable loads every
            /// matching row.
            /// </summary>
            public static implicit operator TaskMenuGroupLinkRows(TaskMenuGroupLinkRowIdxBase pThis)
            {
                return pThis.ToTaskMenuGroupLinkRows();
            }
    
            /// <summary>
            /// Every index starts with the shared TaskMenuGroupLink table info from TablesInfo.
            /// </summary>
            protected TaskMenuGroupLinkRowIdxBase() : base(TablesInfo.GetTaskMenuGroupLinkTableInfo()) { }
    
            [Obsolete("Use the inherited TableInfo property instead.")]
            public new TaskMenuGroupLinkTableInfo TaskMenuGroupLinkTableInfo { get { return this.TableInfo; } }

            /// <summary>
            /// The CreateSyncVersion attribute generates a synchronous twin of this method without
            /// the Async suffix; the same holds for the other marked methods.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskMenuGroupLinkRow> ToTaskMenuGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Loads without any row load handler.
                return await ToTaskMenuGroupLinkRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskMenuGroupLinkRow> ToTaskMenuGroupLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default) 
            {
                // Passing this index as the constructor argument reaches the row constructor that
                // takes an index, so the row adopts the index's TableInfo before loading.
                TaskMenuGroupLinkRow row = (TaskMenuGroupLinkRow)ClassFactory.Create(typeof(TaskMenuGroupLinkRow), new object[] { this });
                // The handler may be null, as the overload above passes it.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskMenuGroupLinkRows> ToTaskMenuGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToTaskMenuGroupLinkRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TaskMenuGroupLinkRows> ToTaskMenuGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default) 
            {
                // The collection keeps this index and loads every matching row in one call.
                TaskMenuGroupLinkRows rows = new TaskMenuGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }
       
    
        /// <summary>
        /// This abstract class makes it possible to identify the table that is about to get
        /// used when loading Row instances with index properties.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class TaskMenuGroupLinkRowIdx : TaskMenuGroupLinkRowIdxBase { }
    
        
        /// <summary>
        /// An instance of this class makes it possible to fetch single rows in this table given the 
        /// internalIndex TaskMenuGroupLinkId.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public partial class IdxTaskMenuGroupLinkId : TaskMenuGroupLinkRowIdx
        {
            int _taskMenuGroupLinkId;
            public IdxTaskMenuGroupLinkId(int taskMenuGroupLinkId) : base()
            {
                this._taskMenuGroupLinkId = taskMenuGroupLinkId;
            }
    
            /// <summary>
            /// Writes the searched key straight into the row's current key field, since
            /// TaskMenuGroupLinkId has no setter; the persisted key is left as it is.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TaskMenuGroupLinkRow)baseRow)._currentTaskMenuGroupLinkId = this._taskMenuGroupLinkId;
            }
    
            protected override Restriction InnerRestriction 
            {
                get
                {
                    // Example: new IdxTaskMenuGroupLinkId(42) yields the restriction
                    // TaskMenuGroupLinkId = 42, with 42 sent as a parameter.
                    return this.TableInfo.TaskMenuGroupLinkId.Equal(S.Parameter(this._taskMenuGroupLinkId));
                }
            }
        }
       
    
    
        /// <summary>
        /// Instances of this class are used as a search criteria when values in the 
        /// TaskMenuGroupLink table. This class also makes it possible to 
        /// get data directly into row instances.
        /// To use create and update methods you should use UpdatableCustomSearch instead
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed partial class CustomSearch : TaskMenuGroupLinkRowIdx
        {
            /// <summary>
            /// Null until Restriction is set or RestrictionAnd or RestrictionOr is called;
            /// InnerRestriction returns it as it stands.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;
            
            public CustomSearch()
            {
                // Created in the constructor so OrderBy is never null; callers add sort columns to
                // this object, as the property has no setter.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }
    
            /// <summary>
            /// Inherited from IdxBase, and is implemented to make sure that nothing in the
            /// passed row is overwritten by this indesOpser.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // do nothing
            }

            /// <summary>
            /// Returns the restriction to use
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }

            /// <summary>
            /// Return the order by that were assigned
            /// </summary>
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }
    
            /// <summary>
            /// Gets and sets the restriction of this instance.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                // Assigning here replaces anything built so far by RestrictionAnd or
                // RestrictionOr.
                set
                {
                    this._restriction = value;
                }
            }
    
            /// <summary>
            /// Gets the order by search information for this instance.
            /// This value cannot be null.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
    
            /// <summary>
            /// Sets the resulting restriction to an AND operation between the current restriction and
            /// the supplied parameter.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the right-hand side is taken as it is, so the first
                // call never combines with null. Example: RestrictionAnd(a) then RestrictionAnd(b)
                // gives a.And(b).
                if(this._restriction == null)
                {
                    this._restriction = rightHandSide; 
                    return;
                }
                this._restriction = this._restriction.And(rightHandSide);
            }
    
            /// <summary>
            /// Sets the resulting restriction to an OR operation between the current restriction and
            /// the supplied parameter.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Calls combine left to right in call order. Example: RestrictionAnd(a) then
                // RestrictionOr(b) gives a.Or(b), grouped only as the And and Or results build it.
                if(this._restriction == null)
                {
                    this._restriction = rightHandSide;
                    return;
                }
        
                this._restriction = this._restriction.Or(rightHandSide);
            }
        }
    }
}
