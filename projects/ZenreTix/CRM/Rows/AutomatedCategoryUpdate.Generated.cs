using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Data.SqlClient;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Collections;
using ZenreTix.CRM.Database;
using ZenreTix.Globalization;
using ZenreTix.Sysinfo;
using ZenreTix.Factory;
using ZenreTix.Permissions;
using Microsoft.Extensions.Logging;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Generated row for one stored rule that changes a customer record's category when a sales
    /// event happens. Each column is held twice: a persisted copy, as last read or saved, and a
    /// current copy that callers edit. The row is dirty whenever any pair differs.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class AutomatedCategoryUpdateRow : TableRowBase
    {
        private AutomatedCategoryUpdateTableInfo _tableInfo;

        
        /// <summary>
        /// Provides access to common operations on single fields using a string as the field identifier.
        /// Will throw a <see cref="System.ArgumentException"/> when an unknown field is supplied.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Smells", "CA1503:ReviewExcessiveMethodLength")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override object this[string fieldName]
		{
			get
			{
				// Names match case-insensitively and ignore underscores, so "Trigger_Type",
				// "TRIGGERTYPE" and "triggertype" all reach the same case.
				switch(fieldName.ToLowerInvariant().Replace("_", "")) // Allow underscored field names, makes generated code simpler.
				{
					case "automatedcategoryupdateid": return this.AutomatedCategoryUpdateId;
					case "triggertype": return this.TriggerType;
					case "userconfirmation": return this.UserConfirmation;
					case "defaultcategory": return this.DefaultCategory;
					case "registered": return this.Registered;
					case "registeredassociateid": return this.RegisteredAssociateId;
					case "updated": return this.Updated;
					case "updatedassociateid": return this.UpdatedAssociateId;
					case "updatedcount": return this.UpdatedCount;
					case "leadstatusid": return this.LeadstatusId;
					default: throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", "")) // Allow underscored field names, makes generated code simpler.
				{
					// The key can't be set through the indexer. It changes only through
					// SetPrimaryKey, SetRowAsNew or loading.
					case "automatedcategoryupdateid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					// value must be boxed as exactly the target type. An int boxed for an Int16
					// column makes the cast throw InvalidCastException, and null throws
					// NullReferenceException.
					case "triggertype": this.TriggerType = (ZenreTix.Data.CategoryUpdateTrigger)value; break;
					case "userconfirmation": this.UserConfirmation = (System.Int16)value; break;
					case "defaultcategory": this.DefaultCategory = (System.Int32)value; break;
					case "registered": this.Registered = (System.DateTime)value; break;
					case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
					case "updated": this.Updated = (System.DateTime)value; break;
					case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
					case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
					case "leadstatusid": this.LeadstatusId = (System.Int32)value; break;
					default: throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
        
        /// <summary>
        /// Allows directly changing the value of the row according to the field type. In virtually all cases,
        /// consumers should use the strongly typed properties instead, which sets values using this method
        /// after additional constraint checking is performed by the row.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", "")) // Allow underscored field names, makes generated code simpler.
			{
				// Same mapping as the indexer setter, and it also goes through the typed
				// properties.
				case "automatedcategoryupdateid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				case "triggertype": this.TriggerType = (ZenreTix.Data.CategoryUpdateTrigger)value; break;
				case "userconfirmation": this.UserConfirmation = (System.Int16)value; break;
				case "defaultcategory": this.DefaultCategory = (System.Int32)value; break;
				case "registered": this.Registered = (System.DateTime)value; break;
				case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
				case "updated": this.Updated = (System.DateTime)value; break;
				case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
				case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
				case "leadstatusid": this.LeadstatusId = (System.Int32)value; break;
				default: throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
        
        /// <summary>
        /// Gets the original persisted value of the field specified as parameter.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
		{
		
			// && binds tighter than ||, so this reads as (same TableInfo instance and row already
			// saved) or (same table and row new). A field from any other table gives null rather
			// than an exception.
			if(ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
		
				switch(field.Name.ToLowerInvariant().Replace("_", "")) // Allow underscored field names, makes generated code simpler.
				{
					// Without read rights the type's default is returned, so a caller cannot tell
					// an unreadable field from a stored zero or DateTime.MinValue. Use
					// IsPersistedFieldValueKnown to tell them apart.
					case "automatedcategoryupdateid": return this._sentries.FieldRight(this._tableInfo.AutomatedCategoryUpdateId).CanDo(EFieldRight.Read)? this._persistedAutomatedCategoryUpdateId : default(System.Int32);
					case "triggertype": return this._sentries.FieldRight(this._tableInfo.TriggerType).CanDo(EFieldRight.Read)? this._persistedTriggerType : default(ZenreTix.Data.CategoryUpdateTrigger);
					case "userconfirmation": return this._sentries.FieldRight(this._tableInfo.UserConfirmation).CanDo(EFieldRight.Read)? this._persistedUserConfirmation : default(System.Int16);
					case "defaultcategory": return this._sentries.FieldRight(this._tableInfo.DefaultCategory).CanDo(EFieldRight.Read)? this._persistedDefaultCategory : default(System.Int32);
					case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read)? this._persistedRegistered : default(System.DateTime);
					case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)? this._persistedRegisteredAssociateId : default(System.Int32);
					case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read)? this._persistedUpdated : default(System.DateTime);
					case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)? this._persistedUpdatedAssociateId : default(System.Int32);
					case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read)? this._persistedUpdatedCount : default(System.Int16);
					case "leadstatusid": return this._sentries.FieldRight(this._tableInfo.LeadstatusId).CanDo(EFieldRight.Read)? this._persistedLeadstatusId : default(System.Int32);
					default: throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}
        
        /// <summary>
        /// Checks if the field specified as parameter is known.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
		
			// Uses the same table test as GetPersistedFieldValue, so the two methods agree on
			// which fields count.
			if(ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
		
				switch(field.Name.ToLowerInvariant().Replace("_", "")) // Allow underscored field names, makes generated code simpler.
				{
					case "automatedcategoryupdateid": return this._sentries.FieldRight(this._tableInfo.AutomatedCategoryUpdateId).CanDo(EFieldRight.Read);
					case "triggertype": return this._sentries.FieldRight(this._tableInfo.TriggerType).CanDo(EFieldRight.Read);
					case "userconfirmation": return this._sentries.FieldRight(this._tableInfo.UserConfirmation).CanDo(EFieldRight.Read);
					case "defaultcategory": return this._sentries.FieldRight(this._tableInfo.DefaultCategory).CanDo(EFieldRight.Read);
					case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "leadstatusid": return this._sentries.FieldRight(this._tableInfo.LeadstatusId).CanDo(EFieldRight.Read);
				}
			}
			// Unlike the indexer and GetPersistedFieldValue, an unknown field name gives false
			// here and does not throw.
			return false;
		}
        
        /// <summary>
        /// Variables holding original persisted values.
        /// </summary>
        /// <remarks>Used when reverting unsaved changes on the row.</remarks>
        protected System.Int32 _persistedAutomatedCategoryUpdateId;
		protected ZenreTix.Data.CategoryUpdateTrigger _persistedTriggerType;
		protected System.Int16 _persistedUserConfirmation;
		protected System.Int32 _persistedDefaultCategory;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected System.Int32 _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected System.Int32 _persistedUpdatedAssociateId;
		protected System.Int16 _persistedUpdatedCount;
		protected System.Int32 _persistedLeadstatusId;
        
        /// <summary>
        /// Variables holding current row values.
        /// </summary>
        protected System.Int32 _currentAutomatedCategoryUpdateId;
		protected ZenreTix.Data.CategoryUpdateTrigger _currentTriggerType;
		protected System.Int16 _currentUserConfirmation;
		protected System.Int32 _currentDefaultCategory;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected System.Int32 _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected System.Int32 _currentUpdatedAssociateId;
		protected System.Int16 _currentUpdatedCount;
		protected System.Int32 _currentLeadstatusId;
        
        /// <summary>
        /// Initializes a new instance of the AutomatedCategoryUpdateRow class.
        /// The row is populated using a reader obtained from an idx implementation.
        /// The idx should be prepared to perform the reading, e.g. already navigated to the correct row.
        /// </summary>
        protected internal AutomatedCategoryUpdateRow(AutomatedCategoryUpdateRowIdxBase idx)
			: base(idx)
		{
			// A row built without an index, as through CreateNew, falls back to the shared table
			// info. OnLoad may replace it later.
			if(idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetAutomatedCategoryUpdateTableInfo();
			}
		}
        
        /// <summary>
        /// Creates a new AutomatedCategoryUpdateRow instance,
        /// getting the actual runtime type through the ClassFactory.
        /// Use this method instead of a constructor to ensure you are creating
        /// an instance of the correct runtime type.
        /// </summary>
        public static new AutomatedCategoryUpdateRow CreateNew()
        {
            // Goes through ClassFactory so a registered subtype is returned. The cast throws if
            // that type does not derive from this row.
            return (AutomatedCategoryUpdateRow) ClassFactory.Create(typeof(AutomatedCategoryUpdateRow));
        }
        
        /// <summary>
        /// Creates the row using an external reader - row is loaded immediately.
        /// </summary>
        public static AutomatedCategoryUpdateRow GetFromReader(SoDataReader reader, AutomatedCategoryUpdateTableInfo tableInfo)
        {
            var row = AutomatedCategoryUpdateRow.CreateNew();
            // If the key column is null, as in an outer join with no match, the row stays new and
            // unloaded instead of failing on the casts in OnLoad.
            if(reader[tableInfo.AutomatedCategoryUpdateId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        /// <summary>
        /// Gets the first (or any) row from the query supplied - row is loaded immediately.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AutomatedCategoryUpdateRow> GetFromCustomSearchAsync(AutomatedCategoryUpdateRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Returns the first row the query finds. If nothing matches, the result comes from
            // RowLoadAsync and may be a new, unloaded row.
            return await query.ToAutomatedCategoryUpdateRowAsync(cancellationToken);
        }
        
        public static async Task<AutomatedCategoryUpdateRow> GetFromIdxAutomatedCategoryUpdateIdAsync(System.Int32 automatedCategoryUpdateId, System.Threading.CancellationToken cancellationToken = default)
        {
            var idx = new IdxAutomatedCategoryUpdateId(automatedCategoryUpdateId);
            return await idx.ToAutomatedCategoryUpdateRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// The trigger type is not the key, so if several rules share a trigger only the first one
        /// found comes back.
        /// </summary>
        public static async Task<AutomatedCategoryUpdateRow> GetFromIdxTriggerTypeAsync(ZenreTix.Data.CategoryUpdateTrigger triggerType, System.Threading.CancellationToken cancellationToken = default)
        {
            var idx = new IdxTriggerType(triggerType);
            return await idx.ToAutomatedCategoryUpdateRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// Returns an AutomatedCategoryUpdateTableInfo object which provides metadata about the ADO.NET database structures.
        /// </summary>
        public override TableInfo TableInfo
        {
			[System.Diagnostics.DebuggerStepThrough]
            get { return _tableInfo; }
        }
        
        /// <summary>
        /// Returns an AutomatedCategoryUpdateTableInfo object which provides metadata about the ADO.NET database structures.
        /// </summary>
        public AutomatedCategoryUpdateTableInfo AutomatedCategoryUpdateTableInfo
        {
			[System.Diagnostics.DebuggerStepThrough]
            get { return _tableInfo; }
        }
        
        /// <summary>
        /// Sets default values on rows according to the defaulter strategy provided.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        public override string ToString()
        {
            string displayValue = "AutomatedCategoryUpdate ";
            if (IsNew)
                displayValue += "[New] ";
            if (IsDirty)
                displayValue += "[Dirty] ";
            // A new row shows its current key, which is 0 from CreateNew or -1 after SetRowAsNew.
            displayValue += "(" + this.AutomatedCategoryUpdateId.ToString() + ") ";
            return displayValue;
        }
        
        #region Implementating methods
        
        /// <summary>
        /// Returns the value of the AutomatedCategoryUpdateId field the row represents as a parameter.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // Reads the current key, not the persisted one. For a row that has been through
            // SetRowAsNew it is -1.
            get { return S.Parameter(System.Convert.ToInt32(this._currentAutomatedCategoryUpdateId)); }
        }
        /// <summary>
        /// Returns the AutomatedCategoryUpdateId field descriptor the row represents.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.AutomatedCategoryUpdateId; }
        }
        
        /// <summary>
        /// Checks if the row is new (ie. does not have a primary key value and is considered unsaved).
        /// </summary>
        public override bool IsNew
        {
	        [System.Diagnostics.DebuggerStepThrough]
            get { return this._persistedAutomatedCategoryUpdateId==0; }
        }
        
        /// <summary>
        /// Assigns a 'null' value to the primary key, effectively marking the row as new.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Persisted key back to 0 makes IsNew true.
            this._persistedAutomatedCategoryUpdateId = default(System.Int32);
            // The current key becomes -1, not 0, so it differs from the persisted 0 and IsDirty
            // turns true even when no other field changed.
            this._currentAutomatedCategoryUpdateId = default(System.Int32) - 1;
        }
        
        /// <summary>
        /// Checks if any field on the row has changed since last saved.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                // Every column is compared, including the key. Setting a property back to its
                // loaded value makes the row clean again.
                return 
                    this._currentAutomatedCategoryUpdateId != this._persistedAutomatedCategoryUpdateId 
                    || this._currentTriggerType != this._persistedTriggerType 
                    || this._currentUserConfirmation != this._persistedUserConfirmation 
                    || this._currentDefaultCategory != this._persistedDefaultCategory 
                    || this._currentRegistered != this._persistedRegistered 
                    || this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId 
                    || this._currentUpdated != this._persistedUpdated 
                    || this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId 
                    || this._currentUpdatedCount != this._persistedUpdatedCount 
                    || this._currentLeadstatusId != this._persistedLeadstatusId 
                    ;
            }
        }
                
        /// <summary>
        /// Lists field-value pairs for all fields which has *current* values different from the *persisted* values.
        /// The list contains sp_xx stored procedure parameters.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Smells", "CA1503:ReviewExcessiveMethodLength")]            
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
            get
            {
                ArgumentParameterCollection args = new ArgumentParameterCollection();

                // An insert sends every column, unchanged ones too, and the current key with them.
                // After SetRowAsNew that key is -1.
                if (this.IsNew) 
                {
                    args[this._tableInfo.AutomatedCategoryUpdateId] = S.Parameter(this._currentAutomatedCategoryUpdateId);
                    // The enum is written as Int16, the same width OnLoad reads it back with, so
                    // save and load agree on the stored type.
                    args[this._tableInfo.TriggerType] = S.Parameter((System.Int16)this._currentTriggerType, true);
                    args[this._tableInfo.UserConfirmation] = S.Parameter(this._currentUserConfirmation, true);
                    args[this._tableInfo.DefaultCategory] = S.Parameter(this._currentDefaultCategory);
                    args[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    args[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    args[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    args[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    args[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                    args[this._tableInfo.LeadstatusId] = S.Parameter(this._currentLeadstatusId);
                }
                else
                {
                    // An update keys on the row's identity. A changed key here would point the
                    // update at a different row, so it is refused before any values are collected.
                    if (this._currentAutomatedCategoryUpdateId != this._persistedAutomatedCategoryUpdateId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. AutomatedCategoryUpdate.AutomatedCategoryUpdateId) should be the same for an SQL UPDATE command!", true);
                    }
                    // For an update only changed columns are added. If nothing changed, the
                    // collection comes back empty.
                    if (this._currentTriggerType != this._persistedTriggerType)
                    {
                        args[this._tableInfo.TriggerType] = S.Parameter((System.Int16)this._currentTriggerType, true);
                    }
                    if (this._currentUserConfirmation != this._persistedUserConfirmation)
                    {
                        args[this._tableInfo.UserConfirmation] = S.Parameter(this._currentUserConfirmation, true);
                    }
                    if (this._currentDefaultCategory != this._persistedDefaultCategory)
                    {
                        args[this._tableInfo.DefaultCategory] = S.Parameter(this._currentDefaultCategory);
                    }
                    if (this._currentRegistered != this._persistedRegistered)
                    {
                        args[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    }
                    if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
                    {
                        args[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    }
                    if (this._currentUpdated != this._persistedUpdated)
                    {
                        args[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    }
                    if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
                    {
                        args[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    }
                    if (this._currentUpdatedCount != this._persistedUpdatedCount)
                    {
                        args[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true);
                    }
                    if (this._currentLeadstatusId != this._persistedLeadstatusId)
                    {
                        args[this._tableInfo.LeadstatusId] = S.Parameter(this._currentLeadstatusId);
                    }
                }
                
                return args;
            }
        }
                
        #endregion
        
        #region Public property methods
        /// <summary>
        /// Gets the current (possibly unsaved) value of the AutomatedCategoryUpdateId field.
		/// Column is primary key identity. 
        /// </summary>
        public virtual System.Int32 AutomatedCategoryUpdateId
		{
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._currentAutomatedCategoryUpdateId; }
        }

        /// <summary>
        /// Gets or sets the current (possibly unsaved) value of the TriggerType field.
        /// </summary>
        public virtual ZenreTix.Data.CategoryUpdateTrigger TriggerType
		{
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._currentTriggerType; }
            set
            {                
                // Setters only assign, with no notice and no permission check. Dirtiness is worked
                // out later by IsDirty comparing values.
                if (this._currentTriggerType != value)
				{
                    this._currentTriggerType = value;
				}
            }
        }

        /// <summary>
        /// Gets or sets the current (possibly unsaved) value of the UserConfirmation field.
        /// </summary>
        public virtual System.Int16 UserConfirmation
		{
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._currentUserConfirmation; }
            set
            {                
                if (this._currentUserConfirmation != value)
				{
                    this._currentUserConfirmation = value;
				}
            }
        }

        /// <summary>
        /// Gets or sets the current (possibly unsaved) value of the DefaultCategory field.
        /// </summary>
        public virtual System.Int32 DefaultCategory
		{
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._currentDefaultCategory; }
            set
            {                
                if (this._currentDefaultCategory != value)
				{
                    this._currentDefaultCategory = value;
				}
            }
        }

        /// <summary>
        /// Gets or sets the current (possibly unsaved) value of the Registered field.
        /// </summary>
        public virtual System.DateTime Registered
		{
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._currentRegistered; }
            set
            {                
                if (this._currentRegistered != value)
				{
                    this._currentRegistered = value;
				}
            }
        }

        /// <summary>
        /// Gets or sets the current (possibly unsaved) value of the RegisteredAssociateId field.
        /// </summary>
        public virtual System.Int32 RegisteredAssociateId
		{
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._currentRegisteredAssociateId; }
            set
            {                
                if (this._currentRegisteredAssociateId != value)
				{
                    this._currentRegisteredAssociateId = value;
				}
            }
        }

        /// <summary>
        /// Gets or sets the current (possibly unsaved) value of the Updated field.
        /// </summary>
        public virtual System.DateTime Updated
		{
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._currentUpdated; }
            set
            {                
                if (this._currentUpdated != value)
				{
                    this._currentUpdated = value;
				}
            }
        }

        /// <summary>
        /// Gets or sets the current (possibly unsaved) value of the UpdatedAssociateId field.
        /// </summary>
        public virtual System.Int32 UpdatedAssociateId
		{
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._currentUpdatedAssociateId; }
            set
            {                
                if (this._currentUpdatedAssociateId != value)
				{
                    this._currentUpdatedAssociateId = value;
				}
            }
        }

        /// <summary>
        /// Gets or sets the current (possibly unsaved) value of the UpdatedCount field.
        /// </summary>
        public virtual System.Int16 UpdatedCount
		{
            [System.Diagnostics.DebuggerStepThrough]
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
        /// Gets or sets the current (possibly unsaved) value of the LeadstatusId field.
        /// </summary>
        public virtual System.Int32 LeadstatusId
		{
            [System.Diagnostics.DebuggerStepThrough]
            get { return this._currentLeadstatusId; }
            set
            {                
                if (this._currentLeadstatusId != value)
				{
                    this._currentLeadstatusId = value;
				}
            }
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Reverts own fields to their original persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Discards every unsaved edit, the key included, so a row that went through
            // SetRowAsNew gets its old persisted key back unless that was 0 as well.
            this._currentAutomatedCategoryUpdateId = this._persistedAutomatedCategoryUpdateId;
            this._currentTriggerType = this._persistedTriggerType;
            this._currentUserConfirmation = this._persistedUserConfirmation;
            this._currentDefaultCategory = this._persistedDefaultCategory;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
            this._currentLeadstatusId = this._persistedLeadstatusId;
        }
        
        /// <summary>
        /// Called when the row values have been read from datasource.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is taken from the load so later field lookups match the reader's
            // columns, which may differ from the instance the constructor chose.
            this._tableInfo = (AutomatedCategoryUpdateTableInfo)tableInfo;
            this._persistedAutomatedCategoryUpdateId = (System.Int32) reader[this._tableInfo.AutomatedCategoryUpdateId];
            // The column arrives as Int16 and is converted to the enum after unboxing, the reverse
            // of the cast in InnerFieldValuePairs.
            this._persistedTriggerType = (ZenreTix.Data.CategoryUpdateTrigger)(System.Int16) reader[this._tableInfo.TriggerType];
            this._persistedUserConfirmation = (System.Int16) reader[this._tableInfo.UserConfirmation];
            this._persistedDefaultCategory = (System.Int32) reader[this._tableInfo.DefaultCategory];
            // A DBNull in any column makes these casts throw, so every column must hold a value.
            this._persistedRegistered = (System.DateTime) reader[this._tableInfo.Registered];
            this._persistedRegisteredAssociateId = (System.Int32) reader[this._tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (System.DateTime) reader[this._tableInfo.Updated];
            this._persistedUpdatedAssociateId = (System.Int32) reader[this._tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (System.Int16) reader[this._tableInfo.UpdatedCount];
            this._persistedLeadstatusId = (System.Int32) reader[this._tableInfo.LeadstatusId];
            // Copies persisted into current, so a freshly loaded row is clean and IsDirty is
            // false.
            Reset();
        }

        /// <summary>
        /// Sets the primary key of the row, effectively marking it as persisted.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key follows in OnSavedAsync once the save
            // succeeds.
            this._currentAutomatedCategoryUpdateId = primaryKey;
        }
        
        /// <summary>
        /// Called prior to obtaining a save command.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        
        /// <summary>
        /// Called when the row has been saved (or it has been determined that no save is necessary).
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values take the current ones only after a successful insert or update, so
            // a failed save leaves the row dirty and it can be saved again.
            if (bSucceeded && (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate))
            {
                // The key is copied too, so after an insert IsNew turns false. For example a
                // current key of 42 from SetPrimaryKey becomes the persisted 42.
                this._persistedAutomatedCategoryUpdateId = this._currentAutomatedCategoryUpdateId;
                this._persistedTriggerType = this._currentTriggerType;
                this._persistedUserConfirmation = this._currentUserConfirmation;
                this._persistedDefaultCategory = this._currentDefaultCategory;
                this._persistedRegistered = this._currentRegistered;
                this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                this._persistedUpdated = this._currentUpdated;
                this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                this._persistedUpdatedCount = this._currentUpdatedCount;
                this._persistedLeadstatusId = this._currentLeadstatusId;
            }
            // Runs after the copy, so the base handler already sees the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion
   
        #region Validation
        /// <summary>
        /// Override this method to provide custom validation rules.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
			// Each field goes in by ref, so the validator may change the current value, and a
			// changed value then makes the row dirty.
			rowValidator.ValidateField(ref this._currentAutomatedCategoryUpdateId, this._tableInfo.AutomatedCategoryUpdateId);
			rowValidator.ValidateField(ref this._currentTriggerType, this._tableInfo.TriggerType);
			rowValidator.ValidateField(ref this._currentUserConfirmation, this._tableInfo.UserConfirmation);
			rowValidator.ValidateField(ref this._currentDefaultCategory, this._tableInfo.DefaultCategory);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref this._currentLeadstatusId, this._tableInfo.LeadstatusId);
		}
        #endregion
        
		#region Index implementations
		/// <summary>
		/// Abstract class which can be defined when performing custom searches.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class AutomatedCategoryUpdateRowIdxBase : IdxBase<AutomatedCategoryUpdateTableInfo>
		{
			public static implicit operator AutomatedCategoryUpdateRow(AutomatedCategoryUpdateRowIdxBase pThis)
			{
			    return pThis.ToAutomatedCategoryUpdateRow();
			}

			public static implicit operator AutomatedCategoryUpdateRows(AutomatedCategoryUpdateRowIdxBase pThis)
			{
			    return pThis.ToAutomatedCategoryUpdateRows();
			}

			/// <summary>
			/// Initializes index with passed on AutomatedCategoryUpdateTableInfo instance from AutomatedCategoryUpdateRow.
			/// </summary>
			protected AutomatedCategoryUpdateRowIdxBase()
				: base(TablesInfo.GetAutomatedCategoryUpdateTableInfo())
			{
			}
			
			/// <summary>
		    /// Returns an AutomatedCategoryUpdateTableInfo object which provides metadata about the ADO.NET database structures.
		    /// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public AutomatedCategoryUpdateTableInfo AutomatedCategoryUpdateTableInfo
			{
				[System.Diagnostics.DebuggerStepThrough]
				get { return TableInfo; }
			}
            
            /// <summary>
            /// Fetches the requested row.
            /// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AutomatedCategoryUpdateRow> ToAutomatedCategoryUpdateRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToAutomatedCategoryUpdateRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }
            
            /// <summary>
            /// Fetches the first matching row.
            /// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AutomatedCategoryUpdateRow> ToAutomatedCategoryUpdateRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes this index to the row constructor so the row takes the index's table
                // info.
                AutomatedCategoryUpdateRow row = (AutomatedCategoryUpdateRow)ClassFactory.Create(typeof(AutomatedCategoryUpdateRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            
            /// <summary>
            /// Fetches a lightweight collection of AutomatedCategoryUpdateRow (DataRows).
            /// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AutomatedCategoryUpdateRows> ToAutomatedCategoryUpdateRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToAutomatedCategoryUpdateRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }
            
            /// <summary>
            /// Fetches a lightweight collection of AutomatedCategoryUpdateRow (DataRows).
            /// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AutomatedCategoryUpdateRows> ToAutomatedCategoryUpdateRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The rows collection runs this same index's restriction, so it returns every
                // match, not just the first.
                AutomatedCategoryUpdateRows rows = new AutomatedCategoryUpdateRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
		}
		
		
		/// <summary>
		/// Abstract class which can be defined when performing index searches.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public abstract class AutomatedCategoryUpdateRowIdx : AutomatedCategoryUpdateRowIdxBase
        {
            /// <summary>
            /// Initializes a new instance of the AutomatedCategoryUpdateRowIdx class.
            /// </summary>
            protected AutomatedCategoryUpdateRowIdx()
                : base()
            {
            }
        }

        /// <summary>
        /// AutomatedCategoryUpdate primary key index search.
        /// </summary>
		[ExcludeFromCodeCoverage]
        public class IdxAutomatedCategoryUpdateId : AutomatedCategoryUpdateRowIdx
        {
            private System.Int32 _automatedCategoryUpdateId;
            
            /// <summary>
            /// Creates an index instance suitable for row retrieval.
            /// </summary>
            public IdxAutomatedCategoryUpdateId(System.Int32 automatedCategoryUpdateId)
            {
                _automatedCategoryUpdateId = automatedCategoryUpdateId;
            }
            
            /// <summary>
            /// Optimizes row retrieval by updating the row directly instead of re-fetching it,
            /// considerably improving performance. Internal use.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // Fills the key into the current copy only. The persisted copy is left alone, so
                // the row stays new until a load or save sets it.
                AutomatedCategoryUpdateRow row = (AutomatedCategoryUpdateRow)baseRow;
                row._currentAutomatedCategoryUpdateId = this._automatedCategoryUpdateId;
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Matches exactly one row because the key is unique.
                    return TableInfo.AutomatedCategoryUpdateId.Equal(S.Parameter(this._automatedCategoryUpdateId));
                }
            }            
        }
        

        /// <summary>
        /// AutomatedCategoryUpdateRow idx search based on column TriggerType.
        /// </summary>
		[ExcludeFromCodeCoverage]
        public class IdxTriggerType : AutomatedCategoryUpdateRowIdx
        {
            private ZenreTix.Data.CategoryUpdateTrigger _triggerType;
            
            /// <summary>
            /// Creates an index instance suitable for row retrieval.
            /// </summary>
            public IdxTriggerType(ZenreTix.Data.CategoryUpdateTrigger triggerType)
            { 
                _triggerType = triggerType; 
            }
            
            /// <summary>
            /// Optimizes row retrieval by updating the row directly instead of re-fetching it,
            /// considerably improving performance. Internal use.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                AutomatedCategoryUpdateRow row = (AutomatedCategoryUpdateRow)baseRow;
				// Only the trigger column is filled in. Other columns keep whatever values they
				// had.
				row._currentTriggerType = this._triggerType;
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.TriggerType.Equal(S.Parameter(this._triggerType));
                }
            }            
        }
        
        /// <summary>
        /// AutomatedCategoryUpdate custom search implementation.
        /// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AutomatedCategoryUpdateRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            /// <summary>
            /// Custom search, not based on an index.
            /// </summary>
            public CustomSearch()
            {
                // The order starts empty and is filled through the OrderBy getter. There is no
                // setter.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// Left empty because a custom restriction has no single column value to copy into the
            /// row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
                        
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until Restriction, RestrictionAnd or RestrictionOr sets it.
                    return this._restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Gets or sets the search restriction used by the query.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }
            

            /// <summary>
            /// Gets the order by clause used by the query.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }
            
            /// <summary>
            /// Adds a search criteria to be evaluated with a logical AND.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first criterion becomes the restriction as it is. Later ones wrap the whole
                // expression built so far.
                if(null == this._restriction) 
				{                    
					this._restriction = rightHandSide;
				}
                else
				{
                    // Criteria join left to right with no regrouping. a, then And b, then Or c
                    // gives (a AND b) OR c.
                    this._restriction = this._restriction.And(rightHandSide);
				}
            }
            
            /// <summary>
            /// Adds a search criteria to be evaluated with a logical OR.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if(null == this._restriction)
				{
                    this._restriction = rightHandSide;
				}
                else
				{
                    // Like RestrictionAnd, this wraps the whole existing restriction. Or after And
                    // ends up as (prior) OR new.
                    this._restriction = this._restriction.Or(rightHandSide);
				}
            }
        }
        #endregion
    }
}
