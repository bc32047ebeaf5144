/*
 * Keeps one record of the credited-heading link table as two parallel sets of eight fields: a
 * persisted snapshot of the values last loaded or saved, and current values that callers edit.
 * Whether the row is new or dirty, and which column/value pairs go into an insert or update, are
 * all worked out by comparing these two sets. The usual sequence is that loading fills the
 * persisted set and copies it into the current one, setters change only current values, and a
 * successful insert or update copies current back into persisted. Nested index classes say which
 * record to fetch, by primary key or by a caller-built restriction, and build loaded rows or row
 * collections from it.
 */
using System;
using System.Data.SqlTypes;
using SoU = ZenreTix.Util;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.XML.Schema;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Serializers;
using ZenreTix.Util;
using ZenreTix.Logging;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows 
{
    /// <summary>
    /// No Documentation Available
    /// </summary>    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CreditedHeadingLinkRow : TableRowBase
    {
		#region Internal row state

        /// <summary>
        /// Table metadata that every column lookup in this class goes through. It is set by the
        /// constructor and replaced in OnLoad with the table info that was passed there.
        /// </summary>
        private CreditedHeadingLinkTableInfo _tableInfo;

        // Row fields
        protected int  _persistedCreditedheadinglinkId;        
        /// <summary>
        /// The persisted fields hold the values the database is known to have. IsNew, IsDirty, the
        /// update pairs and Reset all compare against or copy from them.
        /// </summary>
        protected int  _persistedCreditedId;        
        protected int  _persistedHeadingId;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int  _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;        
        protected int  _persistedUpdatedAssociateId;        
        protected short  _persistedUpdatedCount;

        /// <summary>
        /// The current fields hold the values callers see and edit. Each one pairs with the
        /// persisted field of the same column.
        /// </summary>
        protected int  _currentCreditedheadinglinkId;        
        protected int  _currentCreditedId;        
        protected int  _currentHeadingId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int  _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;        
        protected int  _currentUpdatedAssociateId;        
        protected short  _currentUpdatedCount;            
        #endregion

        #region Field access by name

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Names are lower-cased and stripped of underscores before matching.
                // "Credited_Id", "CreditedID" and "creditedid" all reach the same case, and any
                // other name throws.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "creditedheadinglinkid":
                        return CreditedheadinglinkId;
                    case "creditedid":
                        return CreditedId;
                    case "headingid":
                        return HeadingId;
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
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes go through InternalSetValue, so the primary key cannot be set by name and
            // every other column is unboxed to its exact type.
            set
            {
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "creditedheadinglinkid":
                    // The key can only change through SetPrimaryKey or an index's UpdateRow, never
                    // through field-name assignment.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "creditedid":
                    // Unboxing requires the boxed type to match exactly. A boxed long or a null
                    // here throws InvalidCastException or NullReferenceException rather than being
                    // converted.
                    CreditedId = (int)value;
                    return;
                case "headingid":
                    HeadingId = (int)value;
                    return;
                case "registered":
                    Registered = (DateTime)value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    Updated = (DateTime)value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    // UpdatedCount must arrive as a boxed short. A boxed int such as 3 fails the
                    // cast even though its value would fit.
                    UpdatedCount = (short)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The && parts bind tighter than ||. For a loaded row the field must belong to this
            // very TableInfo instance, while for a new row a field from any equivalent table info
            // is accepted. Fields from other tables get null.
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "creditedheadinglinkid":
                        // Each column's persisted value is returned only when field rights allow
                        // reading it. Otherwise a neutral default comes back instead: 0 for
                        // numbers, DateTime.MinValue for dates.
                        return _sentries.FieldRight(_tableInfo.CreditedheadinglinkId).CanDo(EFieldRight.Read) ? _persistedCreditedheadinglinkId : 0;
                    case "creditedid":
                        return _sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read) ? _persistedCreditedId : 0;
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The cast keeps the boxed fallback a short, matching the type returned
                        // when reading is allowed.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same ownership test as GetPersistedFieldValue, so both methods agree on
            // which fields belong to this row.
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "creditedheadinglinkid":
                        // Here "known" means the read right is granted for that column. The stored
                        // value itself is not checked.
                        return _sentries.FieldRight(_tableInfo.CreditedheadinglinkId).CanDo(EFieldRight.Read);
                    case "creditedid":
                        return _sentries.FieldRight(_tableInfo.CreditedId).CanDo(EFieldRight.Read);
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            // An unrecognised field name falls out of the switch and ends up here as false,
            // whereas GetPersistedFieldValue throws for the same name.
            return false;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// No Documentation Available
        /// </summary>
        protected internal CreditedHeadingLinkRow(CreditedHeadingLinkRowIdxBase idx) : base(idx)
        {
            // With no index, the row takes the shared table info for this table. With an index, it
            // uses the index's own table info.
            _tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetCreditedHeadingLinkTableInfo();
        } 
        #endregion

		#region Accessors

		#region By class (static)

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public static CreditedHeadingLinkRow CreateNew()
        {
            // All plain row creation goes through the class factory, and the result is cast to
            // this row type.
            return (CreditedHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(CreditedHeadingLinkRow));
        }

		#endregion

		#region By record

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public static CreditedHeadingLinkRow GetFromReader (SoDataReader reader, CreditedHeadingLinkTableInfo tableInfo) 
        {
            // The new row starts with all persisted fields at their defaults, so it reports IsNew
            // until something is loaded into it.
            CreditedHeadingLinkRow row = CreateNew();
            
            // A null primary-key column in the reader leaves the row unloaded, so the caller gets
            // back an empty new row instead of an exception.
            if (reader[tableInfo.CreditedheadinglinkId] != null) 
            {
                row.Load(reader, tableInfo);
            } 
            
            return row;
        }

		#endregion

		#region By search

        /// <summary>
        /// Get a row based on a custom search
        /// </summary>
        public static async System.Threading.Tasks.Task<CreditedHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToCreditedHeadingLinkRowAsync(cancellationToken);
        }
        #endregion

        #region By index

        /// <summary>
        /// Get a row based on its primary key
        /// </summary>
        public static async System.Threading.Tasks.Task<CreditedHeadingLinkRow> GetFromIdxCreditedheadinglinkIdAsync(int creditedheadinglinkId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds a primary-key index and loads through it. For example, key 42 yields a row
            // restricted to the record whose primary key equals 42.
            IdxCreditedheadinglinkId idx = new IdxCreditedheadinglinkId(creditedheadinglinkId);
            return await idx.ToCreditedHeadingLinkRowAsync(cancellationToken);
        }
        #endregion
        #endregion		

        #region Internal
        #region DLO

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public override TableInfo TableInfo 
        { 
            get 
            { 
                return _tableInfo; 
            } 
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public CreditedHeadingLinkTableInfo CreditedHeadingLinkTableInfo
        {
            // Gives the same object as TableInfo, already typed as this table's metadata so column
            // fields can be reached without a cast.
            get { return _tableInfo; }
        }		
        #endregion

        #region SetDefault

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default) 
        {
            // All defaulting is handed to the shared row defaulter with the chosen strategy. The
            // row itself applies no defaults here.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion

        #region ToString
        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public override String ToString()
        {
            // For example, a row after SetRowAsNew prints "CreditedHeadingLink [New] [Dirty] (-1)
            // ", and a clean loaded row with key 7 prints "CreditedHeadingLink (7) ".
            string stringValue = "CreditedHeadingLink ";
            if (IsNew) { stringValue += "[New] "; }
            if (IsDirty) { stringValue += "[Dirty] "; }
            stringValue += "(" + CreditedheadinglinkId.ToString() + ") ";
            return stringValue;
        }
        #endregion

        #region Sql methods

        #region Primary Key

        /// <summary>
        /// No Documentation Available
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The current key is used, so after SetPrimaryKey the new key is what identifies
                // the row in SQL.
                return S.Parameter(Convert.ToInt32(_currentCreditedheadinglinkId));
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.CreditedheadinglinkId;
            }
        }
        #endregion

        #region IsNew

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public override bool IsNew
        {
            get
            {
                // Newness depends only on the persisted key. A key of 0 means nothing has been
                // loaded or saved yet, so a loaded row stays "not new" even after its fields are
                // edited.
                return _persistedCreditedheadinglinkId == 0;
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>   
        public override void SetRowAsNew()
        {
            // Clearing the persisted key marks the row as new, so the next save builds an insert.
            _persistedCreditedheadinglinkId = 0;

            // Setting the current key to -1 makes it differ from the persisted 0, so IsDirty turns
            // true and the key column counts as changed.
            _currentCreditedheadinglinkId = -1;
        }
        #endregion
        
        #region IsDirty

        /// <summary>
        /// No Documentation Available
        /// </summary> 
        public override bool IsDirty
        {
            get
            {
                // There is no separate dirty flag. The row is dirty whenever any of the eight
                // current values differs from its persisted copy, so changing a field and then
                // changing it back leaves the row clean.
                return _currentCreditedheadinglinkId != _persistedCreditedheadinglinkId ||
                    _currentCreditedId != _persistedCreditedId ||
                    _currentHeadingId != _persistedHeadingId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        #endregion
        
        #region FieldValuePairs

        /// <summary>
        /// No Documentation Available
        /// </summary> 
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // A new row sends all eight columns, including the current key. For an unsaved row
                // from SetRowAsNew that key is -1.
                if(IsNew)
                {
                    fieldValuePairs[_tableInfo.CreditedheadinglinkId] = S.Parameter(_currentCreditedheadinglinkId);
                    fieldValuePairs[_tableInfo.CreditedId] = S.Parameter(_currentCreditedId);
                    fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
					// An update must target the record the row was loaded as. A changed key would
					// point the update at a different record, so it is refused outright.
					if (_currentCreditedheadinglinkId != _persistedCreditedheadinglinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CreditedHeadingLink.CreditedheadinglinkId) should be the same for an SQL UPDATE command!", true);
					}
                    // Only changed columns are sent on update. For example, if just HeadingId went
                    // from 5 to 9, the collection holds that single pair.
                    if (_currentCreditedId != _persistedCreditedId)
                    {
                        fieldValuePairs[_tableInfo.CreditedId] = S.Parameter(_currentCreditedId);
                    }
                    
                    if (_currentHeadingId != _persistedHeadingId)
                    {
                        fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    }
                    
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                // A loaded row with no changes returns an empty collection.
                return fieldValuePairs;
            }
        }
        #endregion
        #endregion

        #region Value Accessors

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public virtual int CreditedheadinglinkId
        {
            get 
            { 
                // The key has no public setter. It changes only through SetPrimaryKey, an index's
                // UpdateRow, Reset or OnLoad.
                return _currentCreditedheadinglinkId;
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public virtual int CreditedId
        {
            get 
            { 
                return _currentCreditedId;
            }			
            set 
            { 
                // The comparison means an equal value leaves the field untouched. Either way,
                // dirtiness is worked out later by comparing with the persisted value, not set
                // here.
                if(_currentCreditedId != value) _currentCreditedId = value; 
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public virtual int HeadingId
        {
            get 
            { 
                return _currentHeadingId;
            }			
            set 
            { 
                if(_currentHeadingId != value) _currentHeadingId = value; 
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public virtual DateTime Registered
        {
            get 
            { 
                return _currentRegistered;
            }			
            set 
            { 
                // A DateTime that differs only by Kind still compares as equal by ticks, so it is
                // not stored and does not make the row dirty.
                if(_currentRegistered != value) _currentRegistered = value; 
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public virtual int RegisteredAssociateId
        {
            get 
            { 
                return _currentRegisteredAssociateId;
            }			
            set 
            { 
                if(_currentRegisteredAssociateId != value) _currentRegisteredAssociateId = value; 
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public virtual DateTime Updated
        {
            get 
            { 
                return _currentUpdated;
            }			
            set 
            { 
                if(_currentUpdated != value) _currentUpdated = value; 
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public virtual int UpdatedAssociateId
        {
            get 
            { 
                return _currentUpdatedAssociateId;
            }			
            set 
            { 
                if(_currentUpdatedAssociateId != value) _currentUpdatedAssociateId = value; 
            }
        }

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        public virtual short UpdatedCount
        {
            get 
            { 
                return _currentUpdatedCount;
            }			
            set 
            { 
                // UpdatedCount is a short, so its range is -32768 to 32767, the same as what
                // OnLoad accepts.
                if(_currentUpdatedCount != value) _currentUpdatedCount = value; 
            }
        }        
        #endregion

        #region Reset
        
        /// <summary>
        /// No Documentation Available
        /// </summary>
        protected override void Reset()
        {
	        // Copying every persisted value back throws away all unsaved edits, including a key
	        // set by SetPrimaryKey, and leaves IsDirty false.
	        _currentCreditedheadinglinkId = _persistedCreditedheadinglinkId;
	        _currentCreditedId = _persistedCreditedId;
	        _currentHeadingId = _persistedHeadingId;
	        _currentRegistered = _persistedRegistered;
	        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
	        _currentUpdated = _persistedUpdated;
	        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
	        _currentUpdatedCount = _persistedUpdatedCount;
        }        
        #endregion

        #region OnLoad

        /// <summary>
        /// No Documentation Available
        /// </summary>        
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Cast
            _tableInfo = (CreditedHeadingLinkTableInfo)tableInfo;

            // Each column is cast straight to its field type, so a DBNull or a differently typed
            // value in the reader throws instead of falling back to a default.
            _persistedCreditedheadinglinkId = (int)reader[_tableInfo.CreditedheadinglinkId];            
            _persistedCreditedId = (int)reader[_tableInfo.CreditedId];            
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];            
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];            
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];            
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];            
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];            
            // The column must come back as a boxed short for this cast to succeed.
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];            
            
            // Reset has to run after all persisted fields are filled. That way the current values
            // match them and the freshly loaded row is clean.
            Reset();
        }            

        /// <summary>
        /// No Documentation Available
        /// </summary>
        protected override void SetPrimaryKey (int primaryKey)
        {
            // Only the current key changes. The persisted key stays as it was until OnSavedAsync
            // copies it, so a new row keeps reporting IsNew until a successful save.
            _currentCreditedheadinglinkId = (int) primaryKey;
        }
        #endregion

        #region OnSave
        /// <summary>
        /// No Documentation Available
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // Nothing row-specific happens before saving. The base class does the whole save step.
            await base.OnSaveAsync(batchSave);
        }  

        /// <summary>
        /// No Documentation Available
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if(bSucceeded)
            {
                // Only a successful insert or update refreshes the snapshot. Any other SQL type,
                // or a failed save, leaves the persisted values as they were, so the row stays
                // dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key makes IsNew false once an inserted row has a non-zero key.
                    // For example, after SetPrimaryKey(15) and a successful insert, both keys are
                    // 15.
                    _persistedCreditedheadinglinkId = _currentCreditedheadinglinkId;
                    _persistedCreditedId = _currentCreditedId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    
                }
            }

            // The base class runs after the snapshot is refreshed, whether or not the save
            // succeeded, so its follow-up work sees the row's final persisted state.
            await base.OnSavedAsync(bSucceeded);
        }           
        #endregion

        #region Validate

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public override void Validate(RowValidator rowValidator) 
        {
            // Each current field is passed by reference with its column metadata, so the validator
            // can replace the value in place. This includes the key.
            rowValidator.ValidateField(ref _currentCreditedheadinglinkId, _tableInfo.CreditedheadinglinkId);
            rowValidator.ValidateField(ref _currentCreditedId, _tableInfo.CreditedId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }         
        #endregion
        #endregion

        #region CreditedHeadingLinkRowIdxBase
        /// <summary>
        /// No Documentation Available
        /// </summary>   
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]     
        public abstract class CreditedHeadingLinkRowIdxBase : IdxBase<CreditedHeadingLinkTableInfo>
        {
            /// <summary>
            /// These implicit conversions run a synchronous database load each time they are used.
            /// For example, assigning an index to a row variable performs a RowLoad right then.
            /// </summary>
            public static implicit operator CreditedHeadingLinkRow(CreditedHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToCreditedHeadingLinkRow();
            }

            public static implicit operator CreditedHeadingLinkRows(CreditedHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToCreditedHeadingLinkRows();
            }

            #region Constructor
            /// <summary>
            /// No Documentation Available
            /// </summary>
            protected CreditedHeadingLinkRowIdxBase() : base(TablesInfo.GetCreditedHeadingLinkTableInfo())
            {       
            }
            #endregion

            #region DLO
            /// <summary>
            /// No Documentation Available
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public CreditedHeadingLinkTableInfo CreditedHeadingLinkTableInfo
            {
                get { return TableInfo; }
            }
            #endregion
            
            #region RowLoad

            /// <summary>
            /// No Documentation Available
            /// </summary>
            public async System.Threading.Tasks.Task<CreditedHeadingLinkRow> ToCreditedHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // A null handler means the row loads with no load handler.
                return await ToCreditedHeadingLinkRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// No Documentation Available
            /// </summary>
            public async System.Threading.Tasks.Task<CreditedHeadingLinkRow> ToCreditedHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index itself is passed to the factory along with the row type, and the row
                // then loads through RowLoadAsync.
                CreditedHeadingLinkRow row = (CreditedHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(CreditedHeadingLinkRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            #endregion

            #region RowsLoad
            /// <summary>
            /// No Documentation Available
            /// </summary>
            public async System.Threading.Tasks.Task<CreditedHeadingLinkRows> ToCreditedHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToCreditedHeadingLinkRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// No Documentation Available
            /// </summary>
            public async System.Threading.Tasks.Task<CreditedHeadingLinkRows> ToCreditedHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The rows collection is built from this index, then filled by RowsLoadAsync using
                // the optional handler factory.
                CreditedHeadingLinkRows rows = new CreditedHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            #endregion

            #region RowLoad
            /// <summary>
            /// No Documentation Available
            /// </summary>
            public CreditedHeadingLinkRow ToCreditedHeadingLinkRow()
            {
                // This synchronous version matches ToCreditedHeadingLinkRowAsync but calls RowLoad
                // instead of RowLoadAsync.
                return ToCreditedHeadingLinkRow(null);
            }

            /// <summary>
            /// No Documentation Available
            /// </summary>
            public CreditedHeadingLinkRow ToCreditedHeadingLinkRow(ITableRowLoadHandler handler)
            {
                CreditedHeadingLinkRow row = (CreditedHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(CreditedHeadingLinkRow), this);
                row.RowLoad(handler);
                return row;
            }
            #endregion

            #region RowsLoad
            /// <summary>
            /// No Documentation Available
            /// </summary>
            public CreditedHeadingLinkRows ToCreditedHeadingLinkRows()
            {
                return ToCreditedHeadingLinkRows(null);
            }

            /// <summary>
            /// No Documentation Available
            /// </summary>
            public CreditedHeadingLinkRows ToCreditedHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // This synchronous version matches ToCreditedHeadingLinkRowsAsync but calls
                // RowsLoad.
                CreditedHeadingLinkRows rows = new CreditedHeadingLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            #endregion
        }        
        #endregion

        #region CreditedHeadingLinkRowIdx
        /// <summary>
        /// No Documentation Available
        /// </summary>		
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class CreditedHeadingLinkRowIdx : CreditedHeadingLinkRowIdxBase
        {
			#region Constructor
            /// <summary>
            /// No Documentation Available
            /// </summary>
			protected CreditedHeadingLinkRowIdx()
            {
            }
			#endregion
		}    
        #endregion   

        #region Idx CreditedheadinglinkId

        /// <summary>
        /// No Documentation Available
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] 
        public class IdxCreditedheadinglinkId : CreditedHeadingLinkRowIdx
        {
            #region Constructor
            
            /// <summary>
            /// No Documentation Available
            /// </summary>            
            public IdxCreditedheadinglinkId(int creditedheadinglinkId)
            {
                // The key is only stored here. No database access happens until a row or rows are
                // requested.
                _creditedheadinglinkId =  creditedheadinglinkId;
            }
            #endregion
            
            #region UpdateRow
            
            /// <summary>
            /// No Documentation Available
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // The cast throws if handed a row of another table type.
                CreditedHeadingLinkRow row = (CreditedHeadingLinkRow)baseRow;                
                
                // As a nested type, the index can write the row's protected current key directly.
                // The persisted key is left as it is, so only loading or saving updates it.
                row._currentCreditedheadinglinkId = _creditedheadinglinkId;
            }
            #endregion

            #region Private
            /// <summary>
            /// The key value used both by the restriction and by UpdateRow.
            /// </summary>
            private int  _creditedheadinglinkId;
            #endregion
            #region Restriction
            
            /// <summary>
            /// No Documentation Available
            /// </summary>
            protected override  Restriction InnerRestriction 
            { 
                get 
                { 
                    // Produces a "key equals parameter" condition. For example, an index made with
                    // 42 restricts the query to the record whose primary key equals 42.
                    return TableInfo.CreditedheadinglinkId.Equal(S.Parameter(_creditedheadinglinkId)); 
                } 
            }
            #endregion
        }
        #endregion   

        #region CustomSearch

        /// <summary>
        /// No Documentation Available
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CreditedHeadingLinkRowIdx
        {
            #region Constructors
            /// <summary>
            /// No Documentation Available
            /// </summary>
            public CustomSearch()
            {
                // The order-by object is created once here and only exposed as a getter, so
                // callers add sort terms to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion
            
            #region UpdateRow

            /// <summary>
            /// No Documentation Available
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            #endregion

            #region Private members
            private Restriction _restriction;
            private OrderBy _orderBy;

            #endregion

            #region Restriction
            /// <summary>
            /// No Documentation Available
            /// </summary>
            protected override  Restriction InnerRestriction
            {
                get
                {
                    // This stays null until a restriction is set or combined in, and that null
                    // restriction is what the query then uses.
                    return _restriction;
                }
            }
            #endregion

            #region OrderBy
            /// <summary>
            /// No Documentation Available
            /// </summary>
            protected override  OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            #endregion

            #region Public methods/properties
            #region Restriction

            /// <summary>
            /// No Documentation Available
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Assigning replaces any restriction built so far, including ones combined
                    // through RestrictionAnd or RestrictionOr.
                    _restriction = value;
                }
            }
            #endregion   
            #region OrderBy

            /// <summary>
            /// No Documentation Available
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            #endregion            
            #region RestrictionAnd
          
            /// <summary>
            /// No Documentation Available
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {        
                // The first call takes the argument as the whole restriction. Later calls join it
                // with And, so two calls with A and then B give A.And(B).
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }
            #endregion  
            #region RestrictionOr
          
            /// <summary>
            /// No Documentation Available
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // This works like RestrictionAnd but joins with Or. Mixed calls group from the
                // left, so A, then And B, then Or C gives (A.And(B)).Or(C).
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
            #endregion     
            #endregion         
        }        
        /// <summary>
        /// No Documentation Available
        /// </summary>
        public static CreditedHeadingLinkRow GetFromCustomSearch(CustomSearch query)
        {
            // This synchronous counterpart of GetFromCustomSearchAsync loads through the search's
            // own row conversion.
            return query.ToCreditedHeadingLinkRow();
        }        
        #endregion        
    }
}
