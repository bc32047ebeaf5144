/*
 * Defines an in-memory row for one EjCategoryGroupLink record, plus the index classes that load
 * it. Each column is kept twice: a persisted copy, filled by OnLoad and refreshed by OnSavedAsync
 * after a successful save, and a current copy that the property setters, the indexer and
 * InternalSetValue edit. IsNew, IsDirty and InnerFieldValuePairs compare the two copies to decide
 * whether a save is an insert or an update and which columns it sends. Loading goes through an
 * index object: IdxEjCategorygrouplinkId or CustomSearch describes the restriction, then its To...
 * methods build the row or rows through ClassFactory and load them, either synchronously or
 * asynchronously.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Common.ErrorHandling;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
using SW = System.Globalization;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// One instance holds a single link record. Its table metadata comes from the index that
    /// created it, or from TablesInfo when there is none, and may be replaced by the tableInfo
    /// passed to OnLoad.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EjCategoryGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used to name fields in readers, restrictions and parameter collections.
        /// Every FieldInfo lookup in this class goes through this field, so it must be set before
        /// any load, save or permission check.
        /// </summary>
        private  EjCategoryGroupLinkTableInfo                           _tableInfo;
         
        // =================================================================================
        protected System.DateTime                                       _persistedRegistered = System.DateTime.MinValue;
        /// <summary>
        /// The persisted group holds the values last read from the database or last saved. They are
        /// written only by OnLoad, SetRowAsNew and OnSavedAsync. The dates start at
        /// DateTime.MinValue and the numbers at zero, so a fresh row reports IsNew as true.
        /// </summary>
        protected int                                                   _persistedRegisteredAssociateId;
        protected System.DateTime                                       _persistedUpdated = System.DateTime.MinValue;
        protected int                                                   _persistedUpdatedAssociateId;
        protected short                                                 _persistedUpdatedCount;
        // =================================================================================
        protected int                                                   _persistedEjCategorygrouplinkId;
        protected int                                                   _persistedEjCategoryId;
        protected int                                                   _persistedGroupId;
        /// <summary>
        /// The current group holds the working values that callers change. IsDirty and the update
        /// branch of InnerFieldValuePairs compare each one with its persisted twin, so the setters
        /// need no separate dirty flag.
        /// </summary>
        protected int                                                   _currentEjCategorygrouplinkId;
        protected int                                                   _currentEjCategoryId;
        protected int                                                   _currentGroupId;
        protected System.DateTime                                       _currentRegistered = System.DateTime.MinValue;
        protected int                                                   _currentRegisteredAssociateId;
        protected System.DateTime                                       _currentUpdated = System.DateTime.MinValue;
        protected int                                                   _currentUpdatedAssociateId;
        protected short                                                 _currentUpdatedCount;


        /// <summary>
        /// Accesses a field by name rather than through a typed property. Both the getter and the
        /// setter go through the public properties, so any override of those properties also
        /// applies here.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // The name is lower-cased and its underscores are removed before matching, so
                // matching ignores case and underscores. For example, "Ej_Category_Id" and
                // "EJCATEGORYID" both reach the "ejcategoryid" case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "ejcategorygrouplinkid":                       return this.EjCategorygrouplinkId;
                    case "ejcategoryid":                                return this.EjCategoryId;
                    case "groupid":                                     return this.GroupId;
                    case "registered":                                  return this.Registered;
                    case "registeredassociateid":                       return this.RegisteredAssociateId;
                    case "updated":                                     return this.Updated;
                    case "updatedassociateid":                          return this.UpdatedAssociateId;
                    case "updatedcount":                                return this.UpdatedCount;

                    // A name that does not match after normalising throws ArgumentException rather
                    // than returning null.
                    default:                                            throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // Each value is cast to the property type with an unboxing cast, so it must be boxed
            // as exactly that type. For example, a boxed long passed for "groupid" throws
            // InvalidCastException, and a boxed int passed for "updatedcount" does the same,
            // because that field needs a short.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key has no public setter. The only paths that change it are
                    // SetPrimaryKey, SetRowAsNew, OnLoad and IdxEjCategorygrouplinkId.UpdateRow,
                    // so any attempt to set it by name is rejected here.
                    case "ejcategorygrouplinkid":                       throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "ejcategoryid":                                this.EjCategoryId = (int)value;                               return;
                    case "groupid":                                     this.GroupId = (int)value;                                    return;
                    case "registered":                                  this.Registered = (DateTime)value;                            return;
                    case "registeredassociateid":                       this.RegisteredAssociateId = (int)value;                      return;
                    case "updated":                                     this.Updated = (DateTime)value;                               return;
                    case "updatedassociateid":                          this.UpdatedAssociateId = (int)value;                         return;
                    case "updatedcount":                                this.UpdatedCount = (short)value;                             return;

                    default:                                            throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


      	/// <summary>
        /// Set value in current variable. This method doesn't interfere with GetPersistedFieldValue.  
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalisation, casts and primary-key rejection as the indexer
            // setter. Only current values change, so the persisted values read by
            // GetPersistedFieldValue stay as they were until a save succeeds.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "ejcategorygrouplinkid":                       throw new SoException("It is not possible assign a value to the primary key.", true);
                case "ejcategoryid":                                this.EjCategoryId = (int)value;                               return;
                case "groupid":                                     this.GroupId = (int)value;                                    return;
                case "registered":                                  this.Registered = (DateTime)value;                            return;
                case "registeredassociateid":                       this.RegisteredAssociateId = (int)value;                      return;
                case "updated":                                     this.Updated = (DateTime)value;                               return;
                case "updatedassociateid":                          this.UpdatedAssociateId = (int)value;                         return;
                case "updatedcount":                                this.UpdatedCount = (short)value;                             return;

                default:                                            throw new ArgumentException("Unknown field: " + fieldName);
            }
        }


        /// <summary>
        /// Returns the stored value for a column, or a zero placeholder when the caller may not
        /// read that field. For a field from another table it returns null.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // An existing row accepts only fields whose Parent is this row's own TableInfo
            // instance, compared by reference. A new row accepts any TableInfo for which
            // IsSameTable is true. A field from another instance of the same table therefore
            // returns null once the row has been loaded.
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) 
            {
                 switch (field.Name.ToLowerInvariant().Replace("_", ""))
                 {
                    // When the Read right is missing, the result is 0 or DateTime.MinValue, which
                    // looks the same as a real zero value. Call IsPersistedFieldValueKnown to tell
                    // the two cases apart.
                    case "ejcategorygrouplinkid":                       return (_sentries.FieldRight(_tableInfo.EjCategorygrouplinkId).CanDo(EFieldRight.Read)  ? _persistedEjCategorygrouplinkId : 0);
                    case "ejcategoryid":                                return (_sentries.FieldRight(_tableInfo.EjCategoryId).CanDo(EFieldRight.Read)            ? _persistedEjCategoryId : 0);
                    case "groupid":                                     return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read)                  ? _persistedGroupId : 0);
                    case "registered":                                  return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)               ? _persistedRegistered : DateTime.MinValue);
                    case "registeredassociateid":                       return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)    ? _persistedRegisteredAssociateId : 0);
                    case "updated":                                     return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)                  ? _persistedUpdated : DateTime.MinValue);
                    case "updatedassociateid":                          return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)       ? _persistedUpdatedAssociateId : 0);
                    case "updatedcount":                                return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)             ? _persistedUpdatedCount : (short)0);

                    // A field that passes the table check but has no matching column name throws
                    // here. IsPersistedFieldValueKnown returns false for the same field instead of
                    // throwing.
                    default:                                            throw new ArgumentException("Unknown field: " + field.Name);
                 }
            }

            return null;
        }


        /// <summary>
        /// Uses the same table check as GetPersistedFieldValue and answers with the Read right
        /// alone, so true means the value from GetPersistedFieldValue is real and not a
        /// placeholder.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) 
            {
                 switch (field.Name.ToLowerInvariant().Replace("_", ""))
                 {
                    case "ejcategorygrouplinkid":                       return (_sentries.FieldRight(_tableInfo.EjCategorygrouplinkId).CanDo(EFieldRight.Read));
                    case "ejcategoryid":                                return (_sentries.FieldRight(_tableInfo.EjCategoryId).CanDo(EFieldRight.Read));
                    case "groupid":                                     return (_sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read));
                    case "registered":                                  return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read));
                    case "registeredassociateid":                       return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read));
                    case "updated":                                     return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read));
                    case "updatedassociateid":                          return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read));
                    case "updatedcount":                                return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read));
                 }
            }

            // Reached for a foreign field and also for an unknown column name, because the switch
            // has no default case.
            return false;
        }

        /// <summary>
        /// The index that loads this row is passed here, and its TableInfo is reused so that the
        /// row and its query share one metadata instance. This matters for the reference comparison
        /// in GetPersistedFieldValue.
        /// </summary>
        internal protected EjCategoryGroupLinkRow(EjCategoryGroupLinkRowIdxBase idx)
              : base(idx)
        {
            // With no index, the table metadata comes from TablesInfo instead.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetEjCategoryGroupLinkTableInfo();
            }
        }

        /// <summary>
        /// Creates a row through ClassFactory instead of new, so a registered subclass can be
        /// returned. All fields are at their defaults, so the row is new and not dirty.
        /// </summary>
        public static EjCategoryGroupLinkRow CreateNew()
        {
  			      return (EjCategoryGroupLinkRow)ClassFactory.Create(typeof(EjCategoryGroupLinkRow));
        }

        /// <summary>
        /// Builds a row from the current reader position using the given tableInfo's column names.
        /// </summary>
        public static EjCategoryGroupLinkRow GetFromReader( SoDataReader reader, EjCategoryGroupLinkTableInfo tableInfo )
        {
            EjCategoryGroupLinkRow row = CreateNew();

            // When the key column reads as null, the row is returned empty and unloaded instead of
            // null. It then reports IsNew as true and has key 0.
            if (reader[tableInfo.EjCategorygrouplinkId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

               
        /// <summary>
        /// The Zomp.SyncMethodGenerator attribute asks the source generator to emit a synchronous
        /// copy of this async method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<EjCategoryGroupLinkRow> GetFromCustomSearchAsync( EjCategoryGroupLinkRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken) )
        {
            return await query.ToEjCategoryGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Loads by primary key. The index's UpdateRow places the id into the row's current key, so
        /// the row can carry the requested id even when no record matches.
        /// </summary>
        public static async Task<EjCategoryGroupLinkRow> GetFromIdxEjCategorygrouplinkIdAsync( int ejCategorygrouplinkId, CancellationToken cancellationToken = default(CancellationToken) )
        {
            var view = new EjCategoryGroupLinkRow.IdxEjCategorygrouplinkId(ejCategorygrouplinkId);
            return await view.ToEjCategoryGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Exposes the same metadata object as EjCategoryGroupLinkTableInfo, but typed as the base
        /// TableInfo for callers that work with any table.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public EjCategoryGroupLinkTableInfo EjCategoryGroupLinkTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// All default values come from RowDefaulter. The row itself adds no default values of its
        /// own.
        /// </summary>
        public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken) )
        {
             await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
        }


      	/// <summary>
      	/// Shows the new and dirty state and the current key. For example, after SetRowAsNew the
      	/// text is "EjCategoryGroupLink [New] [Dirty] (-1) ", because the current key of -1 differs
      	/// from the persisted key of 0.
      	/// </summary>
      	public override string ToString()
      	{
      		string str = "EjCategoryGroupLink ";
      		if (this.IsNew) { str = str + "[New] "; }
            
      		if (this.IsDirty) { str = str + "[Dirty] "; }
      		str = str + "(" + this.EjCategorygrouplinkId.ToString() + ") ";
            return str;
      	}

        #region Primary Keys
        /// <summary>
        /// Uses the current key, not the persisted one. An update is still addressed correctly
        /// because InnerFieldValuePairs rejects any row whose two keys differ.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentEjCategorygrouplinkId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.EjCategorygrouplinkId;
            }
        }
        #endregion

        #region Persisted / Current
        /// <summary>
        /// Gets if the row is new; i.e. won't have an associated record in the database, save for having been saved previously.
        /// </summary>
        public override bool IsNew
        {
            // A row counts as new while its persisted key is zero. The state depends only on that
            // key, so a successful insert through OnSavedAsync, or a load, makes the row existing.
            get { return _persistedEjCategorygrouplinkId == 0; }
        }

        /// <summary>
        /// Sets the persisted key to 0 and the current key to -1. IsNew and IsDirty then both
        /// report true, and the next save builds the full insert list. All other fields keep their
        /// values.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedEjCategorygrouplinkId = 0;
            _currentEjCategorygrouplinkId = -1;
        }


        public override bool IsDirty
        {
            get
            {
                // Compares every current field with its persisted copy. Changing GroupId from 5 to
                // 7 and then back to 5 reports false again, because no change flag is kept.
                return _currentEjCategorygrouplinkId != _persistedEjCategorygrouplinkId || 
                _currentEjCategoryId != _persistedEjCategoryId || 
                _currentGroupId != _persistedGroupId || 
                _currentRegistered != _persistedRegistered || 
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
                _currentUpdated != _persistedUpdated || 
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
                _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        #endregion

        /// <summary>
        /// Builds the column and value list for a save. A new row sends every column. An existing
        /// row sends only the columns whose current value differs from the persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                    // The insert list also includes the current key, which is 0 for a fresh row or
                    // -1 after SetRowAsNew.
                    fieldValuePairs[_tableInfo.EjCategorygrouplinkId] = S.Parameter(_currentEjCategorygrouplinkId);
                    fieldValuePairs[_tableInfo.EjCategoryId] = S.Parameter(_currentEjCategoryId);
                    fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // If primary key is updated, just raise an exception! Primary key is not suppose to change!
                    if (_currentEjCategorygrouplinkId != _persistedEjCategorygrouplinkId)
                    {
                        // An update must address the same record it loaded, so a key that changed
                        // since the load stops the save before any column is collected.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. EjCategoryGroupLink.EjCategorygrouplinkId) should be the same for an SQL UPDATE command!", true);
                    }
                                        // Example: a loaded row whose GroupId went from 5 to 7,
                                        // with nothing else changed, produces a list holding only
                                        // GroupId. A row that is not dirty produces an empty list.
                                        if (_currentEjCategoryId != _persistedEjCategoryId)
                    {
                        fieldValuePairs[_tableInfo.EjCategoryId] = S.Parameter(_currentEjCategoryId);
                    }
                    if (_currentGroupId != _persistedGroupId)
                    {
                        fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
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
                return fieldValuePairs;
            }
        }

        /// <summary>
        /// The key is read-only. It holds the id set by a load, by SetPrimaryKey or by an index's
        /// UpdateRow, or -1 after SetRowAsNew.
        /// </summary>
        public virtual int EjCategorygrouplinkId
        {
            get
            {
                return _currentEjCategorygrouplinkId;
            }
        }

        public virtual int EjCategoryId
        {
            get
            {
                return _currentEjCategoryId;
            }
            set
            {
                // The setters only store the value. They record no change flag and raise no
                // events, so setting a field back to its persisted value clears its part of
                // IsDirty.
                if (_currentEjCategoryId != value)
                {
                    _currentEjCategoryId = value;
                }
            }
        }

        public virtual int GroupId
        {
            get
            {
                return _currentGroupId;
            }
            set
            {
                if (_currentGroupId != value)
                {
                    _currentGroupId = value;
                }
            }
        }

        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }


        /// <summary>
        /// Restores every current value from its persisted copy, which drops unsaved edits,
        /// including a changed key.
        /// </summary>
        protected override void Reset()
        {
            _currentEjCategorygrouplinkId = _persistedEjCategorygrouplinkId;
            _currentEjCategoryId = _persistedEjCategoryId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Copies one reader record into the persisted fields, then calls Reset so that current
        /// equals persisted and the row reports not dirty.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Replaces the row's metadata with the tableInfo passed in. The cast throws if that
            // tableInfo is a different TableInfo type.
            _tableInfo = (EjCategoryGroupLinkTableInfo)tableInfo;
            // Each unboxing cast needs the column to hold exactly the C# type used here. For
            // example, UpdatedCount must be a short, and a null column fails the cast.
            _persistedEjCategorygrouplinkId = (int)reader[_tableInfo.EjCategorygrouplinkId];
            _persistedEjCategoryId = (int)reader[_tableInfo.EjCategoryId];
            _persistedGroupId = (int)reader[_tableInfo.GroupId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }

        /// <summary>
        /// Sets only the current key. The persisted key catches up in OnSavedAsync after a
        /// successful save, which is also when IsNew becomes false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentEjCategorygrouplinkId = primaryKey;
        }


      	/// <summary>
      	/// Adds nothing to the base save step. The columns written come from InnerFieldValuePairs.
      	/// </summary>
      	protected override async Task OnSaveAsync( ZenreTix.Data.SQL.BatchSave batchSave )
	      {
	          await base.OnSaveAsync( batchSave );		 
	      }
 


    	/// <summary>
    	/// After a successful insert or update, the current values become the persisted ones, so
    	/// IsDirty turns false. After an insert with a non-zero key, IsNew also turns false.
    	/// </summary>
    	protected override async Task OnSavedAsync( bool bSucceeded )
      	{
            if (bSucceeded) 
	        {
	            // Any other SqlType, or a failed save, leaves the persisted values alone, so the
	            // row stays dirty and can be saved again.
	            if (this.SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate ) 
	            {
	            	_persistedEjCategorygrouplinkId = _currentEjCategorygrouplinkId;
	            	_persistedEjCategoryId = _currentEjCategoryId;
	            	_persistedGroupId = _currentGroupId;
	            	_persistedRegistered = _currentRegistered;
	            	_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
	            	_persistedUpdated = _currentUpdated;
	            	_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
	            	_persistedUpdatedCount = _currentUpdatedCount;
	            }

	        }
		        // The base handler runs whether or not the save succeeded, and only after the
		        // persisted values have been updated.
		        await base.OnSavedAsync( bSucceeded );
      	}

        /// <summary>
        /// Passes each current field by ref, in column order, so the validator can read it and may
        /// also rewrite it in place before the save.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentEjCategorygrouplinkId, _tableInfo.EjCategorygrouplinkId);
            rowValidator.ValidateField(ref _currentEjCategoryId, _tableInfo.EjCategoryId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// A synchronous form of GetFromCustomSearchAsync that calls the index's synchronous loader
        /// directly.
        /// </summary>
        public static EjCategoryGroupLinkRow GetFromCustomSearch( EjCategoryGroupLinkRow.CustomSearch query )
        {
            return query.ToEjCategoryGroupLinkRow();
        }


        /// <summary>
        /// The base of every index for this table. It holds the shared metadata and turns a
        /// restriction into a loaded row or a collection of rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EjCategoryGroupLinkRowIdxBase : IdxBase<EjCategoryGroupLinkTableInfo>
        {
            /// <summary>
            /// These implicit conversions run a synchronous database load. Assigning an index to an
            /// EjCategoryGroupLinkRow or EjCategoryGroupLinkRows variable therefore performs a
            /// query.
            /// </summary>
            public static implicit operator EjCategoryGroupLinkRow(EjCategoryGroupLinkRowIdxBase pThis)
            {
                return pThis.ToEjCategoryGroupLinkRow();
            }

            public static implicit operator EjCategoryGroupLinkRows(EjCategoryGroupLinkRowIdxBase pThis)
            {
                return pThis.ToEjCategoryGroupLinkRows();
            }

            /// <summary>
            /// Every index gets its metadata from TablesInfo. Rows built from the index reuse that
            /// instance through the row constructor.
            /// </summary>
            protected EjCategoryGroupLinkRowIdxBase()
                : base(TablesInfo.GetEjCategoryGroupLinkTableInfo())
            {
            }
    
            /// <summary>
            /// Returns the same object as the inherited TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public EjCategoryGroupLinkTableInfo EjCategoryGroupLinkTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

        /// <summary>
        /// Loads with no row load handler.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<EjCategoryGroupLinkRow> ToEjCategoryGroupLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
                return await ToEjCategoryGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
        }

        /// <summary>
        /// Creates the row through ClassFactory with this index as its constructor argument, so the
        /// row takes this index's TableInfo. It then loads the row through RowLoadAsync with the
        /// handler.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<EjCategoryGroupLinkRow> ToEjCategoryGroupLinkRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken) )
            {
                var row = (EjCategoryGroupLinkRow)ClassFactory.Create(typeof(EjCategoryGroupLinkRow), new object[] {this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

        /// <summary>
        /// Loads with no handler factory.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<EjCategoryGroupLinkRows> ToEjCategoryGroupLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
                return await ToEjCategoryGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
        }


        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<EjCategoryGroupLinkRows> ToEjCategoryGroupLinkRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken) )
            {
                // The collection is built around this index, and RowsLoadAsync fills it using the
                // handler factory, which may be null.
                var rows = new EjCategoryGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            
            /// <summary>
            /// The synchronous forms below follow the same steps as the async ones, but call
            /// RowLoad and RowsLoad instead.
            /// </summary>
            public EjCategoryGroupLinkRow ToEjCategoryGroupLinkRow()
            {
                return ToEjCategoryGroupLinkRow((ITableRowLoadHandler)null);
            }
            
            public EjCategoryGroupLinkRow ToEjCategoryGroupLinkRow( ITableRowLoadHandler handler )
            {
                var row = (EjCategoryGroupLinkRow)ClassFactory.Create(typeof(EjCategoryGroupLinkRow), new object[] {this});
                row.RowLoad(handler);
                return row;
            }

            public EjCategoryGroupLinkRows ToEjCategoryGroupLinkRows()
            {
                return ToEjCategoryGroupLinkRows((ITableRowLoadHandlerFactory)null);
            }
            
            public EjCategoryGroupLinkRows ToEjCategoryGroupLinkRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
            {
                var rows = new EjCategoryGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        // =================================================================================
        #region Views

        [ExcludeFromCodeCoverage]
        public abstract class EjCategoryGroupLinkRowIdx : EjCategoryGroupLinkRowIdxBase
        {
            /// <summary>
            /// Shared base for the key index and CustomSearch. It adds no members of its own to
            /// EjCategoryGroupLinkRowIdxBase.
            /// </summary>
            protected EjCategoryGroupLinkRowIdx()
            {
            }
        }



        /// <summary>
        /// An index that finds one record by primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxEjCategorygrouplinkId : EjCategoryGroupLinkRowIdx
        {
            private int _ejCategorygrouplinkId;
            public IdxEjCategorygrouplinkId(int ejCategorygrouplinkId)
            {
                this._ejCategorygrouplinkId = ejCategorygrouplinkId;
            }
    
            /// <summary>
            /// Copies the requested id into the loaded row's current key. The row then carries that
            /// id even when the restriction matches no record.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow )
            {
                var row = (EjCategoryGroupLinkRow)baseRow;
                row._currentEjCategorygrouplinkId = _ejCategorygrouplinkId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                 // The restriction is an equality test on the key column, with the id passed as a
                 // parameter.
                 return TableInfo.EjCategorygrouplinkId.Equal(S.Parameter(_ejCategorygrouplinkId));
                }
            }
        }


        #endregion

        /// <summary>
        /// An index whose restriction and ordering the caller builds, for queries that the key
        /// index cannot express.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EjCategoryGroupLinkRowIdx
        {
            private Restriction                          _restriction;
            private OrderBy                              _orderBy;
            
            /// <summary>
            /// The OrderBy is created empty here and never replaced. Callers add sort terms to the
            /// object returned by the OrderBy property.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }
    
            /// <summary>
            /// Does nothing, because an ad hoc search has no key to copy into the row.
            /// </summary>
            public override void UpdateRow( TableRowBase row )
            {
            }

            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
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
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            /// <summary>
            /// The property has no setter. Ordering is changed by changing the object it returns.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call adopts the argument as the restriction. Later calls combine from left
            /// to right with no precedence. For example, RestrictionAnd(a), then RestrictionOr(b),
            /// then RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd( Restriction rightHandSide )
            {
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
            /// Works like RestrictionAnd, but joins later terms with Or. Mixing the two calls
            /// groups terms by call order, as in the RestrictionAnd example.
            /// </summary>
            public void RestrictionOr( Restriction rightHandSide )
            {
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
    }

    /// <summary>
    /// The record data of the row.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EjCategoryGroupLinkRecordData
    {
        /// <summary>
        /// Plain public fields with the same types and defaults as the row's columns. Registered
        /// and Updated start at DateTime.MinValue and the rest at zero.
        /// </summary>
        public int EjCategorygrouplinkId;
        public int EjCategoryId;
        public int GroupId;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
