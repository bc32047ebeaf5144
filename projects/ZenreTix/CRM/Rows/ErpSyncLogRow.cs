/*
 * Maps one row of the ErpSyncLog table to an object that keeps two copies of every column: the
 * values as last loaded from or saved to the database, and the values as currently edited. Loading
 * fills the persisted copy from a data reader and then copies it into the current one; property
 * setters change only the current copy. IsDirty compares the two copies, and InnerFieldValuePairs
 * turns them into parameters: every column for a new row, only the changed columns for an existing
 * one. After a successful insert or update, OnSavedAsync copies current back to persisted so the
 * row reads as clean again. The nested index classes choose which row or rows to fetch, either by
 * primary key or by a restriction and ordering built up by the caller, and then create and load
 * them.
 */
namespace ZenreTix.CRM.Rows
{
    using Factory;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Globalization;
    using ZenreTix.CRM.Data;
    using ZenreTix.Text;
    using ZenreTix.Util;
    using ZenreTix.Data;

    /// <summary>Auxilary class that represents the row (i.e. excluding sub-tables) of the table ErpSyncLog.</summary>
    /// <remarks>This class is generated.</remarks>
    [ExcludeFromCodeCoverage]
    public partial class ErpSyncLogRow : TableRowBase
    {
        /// <summary>
        /// Column metadata for the table. The constructor sets it, and OnLoad replaces it with
        /// whatever table info it is given. Every field lookup in the permission checks, parameter
        /// building and validation below goes through this instance.
        /// </summary>
        private ErpSyncLogTableInfo _tableInfo;

        /// <summary>
        /// Name-based access to the current values. The name is lowercased with the invariant
        /// culture and has its underscores removed before matching, so "Erp_Sync_Log_Id",
        /// "ERPSYNCLOGID" and "ErpSyncLogId" all reach the same case. A name that matches no column
        /// throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
					case "erpsynclogid":
						return (ErpSyncLogId);
					case "erpexternalkeyid":
						return (ErpExternalKeyId);
					case "erpfieldkey":
						return (ErpFieldKey);
					case "crmfieldkey":
						return (CrmFieldKey);
					case "targetiscrm":
						return (TargetIsCrm);
					case "oldvalue":
						return (OldValue);
					case "newvalue":
						return (NewValue);
					case "registered":
						return (Registered);
					case "registeredassociateid":
						return (RegisteredAssociateId);
					case "updated":
						return (Updated);
					case "updatedassociateid":
						return (UpdatedAssociateId);
					case "updatedcount":
						return (UpdatedCount);
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the typed properties, and each value is unboxed to the exact
            // column type. A boxed int passed for TargetIsCrm or UpdatedCount throws
            // InvalidCastException, so callers must pass (short)1 rather than 1. Null unboxed into
            // an int, short or DateTime column throws NullReferenceException, while null for a
            // string column is simply stored.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
					case "erpsynclogid":
						// The key cannot be set by name. It changes only through SetPrimaryKey,
						// SetRowAsNew, Reset, loading, or IdxErpSyncLogId.UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "erpexternalkeyid":
						ErpExternalKeyId = (int)value;
						return;
					case "erpfieldkey":
						ErpFieldKey = (string)value;
						return;
					case "crmfieldkey":
						CrmFieldKey = (string)value;
						return;
					case "targetiscrm":
						TargetIsCrm = (short)value;
						return;
					case "oldvalue":
						OldValue = (string)value;
						return;
					case "newvalue":
						NewValue = (string)value;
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
						UpdatedCount = (short)value;
						return;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same dispatch as the indexer setter, with the same name normalization, the same
        /// exact-type unboxing and the same refusal to touch the primary key. It gives the base
        /// class a way to set values by name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
				case "erpsynclogid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "erpexternalkeyid":
					ErpExternalKeyId = (int)value;
					return;
				case "erpfieldkey":
					ErpFieldKey = (string)value;
					return;
				case "crmfieldkey":
					CrmFieldKey = (string)value;
					return;
				case "targetiscrm":
					TargetIsCrm = (short)value;
					return;
				case "oldvalue":
					OldValue = (string)value;
					return;
				case "newvalue":
					NewValue = (string)value;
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
					UpdatedCount = (short)value;
					return;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
					case "erpsynclogid":
						// Here default takes the type of the other branch, int. A denied read
						// therefore returns a boxed 0, not null.
						return (_sentries.FieldRight(_tableInfo.ErpSyncLogId).CanDo(EFieldRight.Read)) ? _persistedErpSyncLogId : default;
					case "erpexternalkeyid":
						return (_sentries.FieldRight(_tableInfo.ErpExternalKeyId).CanDo(EFieldRight.Read)) ? _persistedErpExternalKeyId : default;
					case "erpfieldkey":
						// For text columns, a denied read returns the empty string rather than
						// null. This makes it look like a genuinely empty value, so
						// IsPersistedFieldValueKnown is needed to tell the two apart.
						if (!_sentries.FieldRight(_tableInfo.ErpFieldKey).CanDo(EFieldRight.Read))
						{
							return System.String.Empty;
						}
						else
						{
							return _persistedErpFieldKey;
						}
					case "crmfieldkey":
						if (!_sentries.FieldRight(_tableInfo.CrmFieldKey).CanDo(EFieldRight.Read))
						{
							return System.String.Empty;
						}
						else
						{
							return _persistedCrmFieldKey;
						}
					case "targetiscrm":
						// A denied read of this short column returns a boxed short 0, because
						// default takes the type of _persistedTargetIsCrm.
						return (_sentries.FieldRight(_tableInfo.TargetIsCrm).CanDo(EFieldRight.Read)) ? _persistedTargetIsCrm : default;
					case "oldvalue":
						if (!_sentries.FieldRight(_tableInfo.OldValue).CanDo(EFieldRight.Read))
						{
							return System.String.Empty;
						}
						else
						{
							return _persistedOldValue;
						}
					case "newvalue":
						if (!_sentries.FieldRight(_tableInfo.NewValue).CanDo(EFieldRight.Read))
						{
							return System.String.Empty;
						}
						else
						{
							return _persistedNewValue;
						}
					case "registered":
						// Date columns spell out DateTime.MinValue on denial, which is the same
						// value the field starts with on a fresh row.
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : default;
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : default;
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : default;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            // A field from another table, or a loaded row's field carried by a different TableInfo
            // instance, ends up here and yields null rather than an exception.
            return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and returns true when the column may
        /// be read. This lets callers tell a real zero or empty value from a masked one. Unlike the
        /// other lookups, an unknown field name falls out of the switch and yields false instead of
        /// throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
					case "erpsynclogid":
						return (_sentries.FieldRight(_tableInfo.ErpSyncLogId).CanDo(EFieldRight.Read));
					case "erpexternalkeyid":
						return (_sentries.FieldRight(_tableInfo.ErpExternalKeyId).CanDo(EFieldRight.Read));
					case "erpfieldkey":
						return (_sentries.FieldRight(_tableInfo.ErpFieldKey).CanDo(EFieldRight.Read));
					case "crmfieldkey":
						return (_sentries.FieldRight(_tableInfo.CrmFieldKey).CanDo(EFieldRight.Read));
					case "targetiscrm":
						return (_sentries.FieldRight(_tableInfo.TargetIsCrm).CanDo(EFieldRight.Read));
					case "oldvalue":
						return (_sentries.FieldRight(_tableInfo.OldValue).CanDo(EFieldRight.Read));
					case "newvalue":
						return (_sentries.FieldRight(_tableInfo.NewValue).CanDo(EFieldRight.Read));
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
                }
            }

            return false;
        }
        
        /// <summary>
        /// Persisted copies hold the state as of the last load or successful save. Text and date
        /// fields start at the empty string and DateTime.MinValue, matching the current copies
        /// below, so a freshly created row does not count as dirty.
        /// </summary>
        protected string _persistedErpFieldKey = string.Empty;
        protected string _persistedCrmFieldKey = string.Empty;
        protected string _persistedOldValue = string.Empty;
        protected string _persistedNewValue = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        
        /// <summary>
        /// Numeric persisted fields start at zero. A zero _persistedErpSyncLogId is exactly what
        /// IsNew tests, so a row stays new until a load or a successful save sets it.
        /// </summary>
        protected int _persistedErpSyncLogId;
        protected int _persistedErpExternalKeyId;
        protected short _persistedTargetIsCrm;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        
        /// <summary>
        /// Current copies are what the property getters return and the setters change. Their
        /// starting values match the persisted defaults field for field.
        /// </summary>
        protected string _currentErpFieldKey = string.Empty;
        protected string _currentCrmFieldKey = string.Empty;
        protected string _currentOldValue = string.Empty;
        protected string _currentNewValue = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        
        /// <summary>
        /// The current key has no public setter. It changes through SetPrimaryKey, SetRowAsNew
        /// (which sets it to -1), Reset, and IdxErpSyncLogId.UpdateRow.
        /// </summary>
        protected int _currentErpSyncLogId;
        protected int _currentErpExternalKeyId;
        protected short _currentTargetIsCrm;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        
        /// <summary>
        /// Takes its table info from the index when it is given one, and otherwise from the shared
        /// ErpSyncLog table info, so _tableInfo is set either way. Because the constructor is
        /// protected internal, outside code reaches it through CreateNew or an index.
        /// </summary>
        protected internal ErpSyncLogRow(ErpSyncLogRowIdxBase idx): base(idx)
        {
            if (idx != null)
            {
                _tableInfo = (ErpSyncLogTableInfo)idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetErpSyncLogTableInfo();
            }
        }

        /// <summary>
        /// Creates the row through ClassFactory by type rather than with new, and passes no index.
        /// The constructor therefore falls back to the shared table info.
        /// </summary>
        public static ErpSyncLogRow CreateNew()
        {
            return (ErpSyncLogRow)ClassFactory.Create(typeof(ErpSyncLogRow));
        }
        
        /// <summary>
        /// Returns a row even when the reader's key column for this table is null. In that case the
        /// row stays empty, and IsNew reports true because the persisted key is still zero.
        /// </summary>
        public static ErpSyncLogRow GetFromReader(ZenreTix.Data.SoDataReader reader, ErpSyncLogTableInfo tableInfo)
        {
            ErpSyncLogRow row = ErpSyncLogRow.CreateNew();
            
            // If the first field isn't null, we assume the row exists and populate it.
            if (reader[tableInfo.ErpSyncLogId] != null)
            {
                // The caller's table info is passed on, so the row reads the reader's columns
                // through the same metadata the query used.
                row.Load(reader, tableInfo);
            }
            
            return row;
        }

        /// <summary>
        /// Loads the single row described by a custom search. The attribute asks the generator for
        /// a synchronous twin of this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ErpSyncLogRow?> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToErpSyncLogRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the key in an IdxErpSyncLogId and loads through it. That index's UpdateRow writes
        /// the key into the row's current key.
        /// </summary>
        public static async System.Threading.Tasks.Task<ErpSyncLogRow?> GetFromIdxErpSyncLogIdAsync(Int32 erpSyncLogId, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxErpSyncLogId restr = new IdxErpSyncLogId(erpSyncLogId);
            
            return await restr.ToErpSyncLogRowAsync(cancellationToken);
        }

        /// <summary>The TableInfo for this table.</summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        
        /// <summary>The TableInfo for this table.</summary>
        public ErpSyncLogTableInfo ErpSyncLogTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Hands this row and the chosen strategy to RowDefaulter, which fills in default values.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        /// <summary>
        /// Builds a debug label such as "ErpSyncLog [New] [Dirty] (-1) ErpKey, CrmKey, ", which is
        /// what a row shows after SetRowAsNew plus two key edits. Only text columns that differ
        /// from the empty string are appended, each followed by ", ", so the label ends with a
        /// trailing separator.
        /// </summary>
        public override String ToString()
        {
            String returnValue = "ErpSyncLog ";
            
            if (IsNew)
            {
                returnValue += "[New] ";
            }
            
            if (IsDirty)
            {
                returnValue += "[Dirty] ";
            }
            
            // Shows the current key, so a new row shows 0, or -1 after SetRowAsNew, until a key is
            // assigned.
            returnValue += "(" + ErpSyncLogId.ToString() + ") ";
            
            if (_currentErpFieldKey != string.Empty)
            {
                returnValue += _currentErpFieldKey + ", ";
            }
            
            if (_currentCrmFieldKey != string.Empty)
            {
                returnValue += _currentCrmFieldKey + ", ";
            }
            
            if (_currentOldValue != string.Empty)
            {
                returnValue += _currentOldValue + ", ";
            }
            
            if (_currentNewValue != string.Empty)
            {
                returnValue += _currentNewValue + ", ";
            }
            
            return returnValue;
        }

        #region Table specific properties

        /// <summary>
        /// Uses the current key rather than the persisted one, so a key assigned by SetPrimaryKey
        /// is what this parameter carries.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return (S.Parameter(Convert.ToInt32(_currentErpSyncLogId)));
            }
        }
        
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ErpSyncLogId;
            }
        }
        
        /// <summary>
        /// A zero persisted key means the row has never been loaded or successfully saved. OnLoad
        /// and a successful OnSavedAsync set the key, and SetRowAsNew clears it again.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedErpSyncLogId == 0;
            }
        }

        /// <summary>
        /// Setting the persisted key to 0 makes the row new. Setting the current key to -1 makes it
        /// differ from 0, so IsDirty is true even if no other column changed. The other columns
        /// keep their values, so the next save inserts a copy of them.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedErpSyncLogId = 0;
            _currentErpSyncLogId = -1;
        }
        
        /// <summary>
        /// Dirty means any of the twelve column pairs differ. Strings are compared by value, so if
        /// OldValue was loaded as "a", set to "b" and then back to "a", the row is clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentErpSyncLogId != _persistedErpSyncLogId) ||
				(_currentErpExternalKeyId != _persistedErpExternalKeyId) ||
				(_currentErpFieldKey != _persistedErpFieldKey) ||
				(_currentCrmFieldKey != _persistedCrmFieldKey) ||
				(_currentTargetIsCrm != _persistedTargetIsCrm) ||
				(_currentOldValue != _persistedOldValue) ||
				(_currentNewValue != _persistedNewValue) ||
				(_currentRegistered != _persistedRegistered) ||
				(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
				(_currentUpdated != _persistedUpdated) ||
				(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
				(_currentUpdatedCount != _persistedUpdatedCount);
            }
        }
        
        /// <summary>
        /// For a new row, every column goes in, including the current key. TargetIsCrm and
        /// UpdatedCount pass an extra true flag. For an existing row, only the columns whose
        /// current value differs from the persisted one are included, so an unchanged row yields an
        /// empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var fieldValuePairs = new ArgumentParameterCollection();
                
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.ErpSyncLogId] = S.Parameter(_currentErpSyncLogId);
                    fieldValuePairs[_tableInfo.ErpExternalKeyId] = S.Parameter(_currentErpExternalKeyId);
                    fieldValuePairs[_tableInfo.ErpFieldKey] = S.Parameter(_currentErpFieldKey);
                    fieldValuePairs[_tableInfo.CrmFieldKey] = S.Parameter(_currentCrmFieldKey);
                    fieldValuePairs[_tableInfo.TargetIsCrm] = S.Parameter(_currentTargetIsCrm, true);
                    fieldValuePairs[_tableInfo.OldValue] = S.Parameter(_currentOldValue);
                    fieldValuePairs[_tableInfo.NewValue] = S.Parameter(_currentNewValue);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                }
                else
                {
                    // If an existing row's current key has been changed after loading, for example
                    // by SetPrimaryKey or IdxErpSyncLogId.UpdateRow, the method throws here
                    // instead of building update parameters.
                    if (_currentErpSyncLogId != _persistedErpSyncLogId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ErpSyncLog.ErpSyncLogId) should be the same for an SQL UPDATE command!", true);
                    }
                    // For example, a row loaded with NewValue "x" and then edited to "y" produces
                    // a collection that holds only NewValue.
                    if (_currentErpExternalKeyId != _persistedErpExternalKeyId)
                    {
                        fieldValuePairs[_tableInfo.ErpExternalKeyId] = S.Parameter(_currentErpExternalKeyId);
                    }
                    if (_currentErpFieldKey != _persistedErpFieldKey)
                    {
                        fieldValuePairs[_tableInfo.ErpFieldKey] = S.Parameter(_currentErpFieldKey);
                    }
                    if (_currentCrmFieldKey != _persistedCrmFieldKey)
                    {
                        fieldValuePairs[_tableInfo.CrmFieldKey] = S.Parameter(_currentCrmFieldKey);
                    }
                    if (_currentTargetIsCrm != _persistedTargetIsCrm)
                    {
                        fieldValuePairs[_tableInfo.TargetIsCrm] = S.Parameter(_currentTargetIsCrm, true);
                    }
                    if (_currentOldValue != _persistedOldValue)
                    {
                        fieldValuePairs[_tableInfo.OldValue] = S.Parameter(_currentOldValue);
                    }
                    if (_currentNewValue != _persistedNewValue)
                    {
                        fieldValuePairs[_tableInfo.NewValue] = S.Parameter(_currentNewValue);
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
        
        /// <summary>The ErpSyncLog table's ErpSyncLogId column.</summary>
        /// <remarks>This property is read only, i.e. there is no setter</remarks>
        public virtual int ErpSyncLogId
        {
            // It's a read-only property.
            get { return _currentErpSyncLogId; }
        }
        
        /// <summary>The ErpSyncLog table's ErpExternalKeyId column.</summary>
        public virtual int ErpExternalKeyId
        {
            get { return _currentErpExternalKeyId; }
            // The equality check only skips a redundant store. Change tracking does not depend on
            // the setter at all, because IsDirty compares against the persisted copy. Assigning
            // the loaded value back therefore clears the change for this column.
            set
            {
                if (_currentErpExternalKeyId != value)
                {
                    _currentErpExternalKeyId = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's ErpFieldKey column.</summary>
        public virtual string ErpFieldKey
        {
            get { return _currentErpFieldKey; }
            set
            {
                if (_currentErpFieldKey != value)
                {
                    _currentErpFieldKey = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's CrmFieldKey column.</summary>
        public virtual string CrmFieldKey
        {
            get { return _currentCrmFieldKey; }
            set
            {
                if (_currentCrmFieldKey != value)
                {
                    _currentCrmFieldKey = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's TargetIsCrm column.</summary>
        public virtual short TargetIsCrm
        {
            get { return _currentTargetIsCrm; }
            set
            {
                if (_currentTargetIsCrm != value)
                {
                    _currentTargetIsCrm = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's OldValue column.</summary>
        public virtual string OldValue
        {
            get { return _currentOldValue; }
            set
            {
                if (_currentOldValue != value)
                {
                    _currentOldValue = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's NewValue column.</summary>
        public virtual string NewValue
        {
            get { return _currentNewValue; }
            set
            {
                if (_currentNewValue != value)
                {
                    _currentNewValue = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's Registered column.</summary>
        public virtual System.DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's RegisteredAssociateId column.</summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's Updated column.</summary>
        public virtual System.DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's UpdatedAssociateId column.</summary>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        
        /// <summary>The ErpSyncLog table's UpdatedCount column.</summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion Table specific properties

        /// <summary>
        /// Discards all edits, including any change to the key, by copying every persisted value
        /// into the current copy. Afterwards IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentErpSyncLogId = _persistedErpSyncLogId;
            _currentErpExternalKeyId = _persistedErpExternalKeyId;
            _currentErpFieldKey = _persistedErpFieldKey;
            _currentCrmFieldKey = _persistedCrmFieldKey;
            _currentTargetIsCrm = _persistedTargetIsCrm;
            _currentOldValue = _persistedOldValue;
            _currentNewValue = _persistedNewValue;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Replaces _tableInfo with the given table info, then reads all twelve columns into the
        /// persisted copy through it. Each value is unboxed to the exact field type, so a reader
        /// value of a different type (for example an int where a short is expected) throws
        /// InvalidCastException.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            _tableInfo = (ErpSyncLogTableInfo)tableInfo;
            _persistedErpSyncLogId = (int)reader[_tableInfo.ErpSyncLogId];
            _persistedErpExternalKeyId = (int)reader[_tableInfo.ErpExternalKeyId];
            _persistedErpFieldKey = (string)reader[_tableInfo.ErpFieldKey];
            _persistedCrmFieldKey = (string)reader[_tableInfo.CrmFieldKey];
            _persistedTargetIsCrm = (short)reader[_tableInfo.TargetIsCrm];
            _persistedOldValue = (string)reader[_tableInfo.OldValue];
            _persistedNewValue = (string)reader[_tableInfo.NewValue];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset must come last. Without it, the current copy would keep its old values, and a
            // freshly loaded row would look dirty and show stale data through its properties.
            Reset();
        }
        
        /// <summary>
        /// Changes only the current key. The persisted key stays at zero until OnSavedAsync copies
        /// it over, so the row keeps reporting IsNew until a save succeeds.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentErpSyncLogId = primaryKey;
        }
        
        /// <summary>
        /// Adds no row-specific work and simply passes the batch to the base class.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {

            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// When a save succeeds as an insert or update, this copies current into persisted so IsNew
        /// and IsDirty reflect the stored state. For example, a new row whose key was set to 42
        /// before this runs ends with a persisted key of 42 and IsNew false. A failed save, or any
        /// other SQL type, leaves the persisted copy untouched. The base class is called after the
        /// copy.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if ((int)SqlType == (int)SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
					_persistedErpSyncLogId = _currentErpSyncLogId;
					_persistedErpExternalKeyId = _currentErpExternalKeyId;
					_persistedErpFieldKey = _currentErpFieldKey;
					_persistedCrmFieldKey = _currentCrmFieldKey;
					_persistedTargetIsCrm = _currentTargetIsCrm;
					_persistedOldValue = _currentOldValue;
					_persistedNewValue = _currentNewValue;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Passes each current field by reference, so the validator can replace a value in place.
        /// The persisted copy is never touched, so any change the validator makes shows up as
        /// dirty.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentErpSyncLogId, (FieldInfo)_tableInfo.ErpSyncLogId);
            rowValidator.ValidateField(ref _currentErpExternalKeyId, (FieldInfo)_tableInfo.ErpExternalKeyId);
            rowValidator.ValidateField(ref _currentErpFieldKey, (FieldInfo)_tableInfo.ErpFieldKey);
            rowValidator.ValidateField(ref _currentCrmFieldKey, (FieldInfo)_tableInfo.CrmFieldKey);
            rowValidator.ValidateField(ref _currentTargetIsCrm, (FieldInfo)_tableInfo.TargetIsCrm);
            rowValidator.ValidateField(ref _currentOldValue, (FieldInfo)_tableInfo.OldValue);
            rowValidator.ValidateField(ref _currentNewValue, (FieldInfo)_tableInfo.NewValue);
            rowValidator.ValidateField(ref _currentRegistered, (FieldInfo)_tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, (FieldInfo)_tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, (FieldInfo)_tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, (FieldInfo)_tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, (FieldInfo)_tableInfo.UpdatedCount);
        }
        #region Restriction and search methods

        [ExcludeFromCodeCoverage]
        public abstract partial class ErpSyncLogRowIdxBase: IdxBase<ErpSyncLogTableInfo>
        {
            /// <summary>
            /// An implicit conversion: assigning an index to an ErpSyncLogRow variable runs the
            /// synchronous single-row load at the point of assignment.
            /// </summary>
            public static implicit operator ErpSyncLogRow(ErpSyncLogRowIdxBase pThis)
            {
                return pThis.ToErpSyncLogRow();
            }

            /// <summary>
            /// Likewise, assigning an index to an ErpSyncLogRows variable runs the synchronous
            /// multi-row load.
            /// </summary>
            public static implicit operator ErpSyncLogRows(ErpSyncLogRowIdxBase pThis)
            {
                return pThis.ToErpSyncLogRows();
            }

            /// <summary>
            /// Every index binds to the shared ErpSyncLog table info, which the rows it loads then
            /// adopt.
            /// </summary>
            protected ErpSyncLogRowIdxBase()
                : base(TablesInfo.GetErpSyncLogTableInfo())
            {}

            /// <summary>The TableInfo for this table.</summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ErpSyncLogTableInfo ErpSyncLogTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>Wraps and executes Restriction and OrderBy in an SQL "SELECT" command.</summary>
            /// <returns>A single object of type ErpSyncLogRow.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpSyncLogRow?> ToErpSyncLogRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Loads without a row load handler.
                return await ToErpSyncLogRowAsync(null, cancellationToken);
            }
    
            /// <summary>Wraps and executes Restriction and OrderBy in an SQL "SELECT" command.</summary>
            /// <returns>A single object of type ErpSyncLogRow.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpSyncLogRow?> ToErpSyncLogRowAsync(ITableRowLoadHandler? handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index is handed to the factory together with the type, and the row
                // constructor takes its table info from an index when it receives one.
                var row = (ErpSyncLogRow?)ClassFactory.Create(typeof(ErpSyncLogRow), this);
                
                // The row runs its own load using this index, with the optional handler.
                await row.RowLoadAsync(handler, cancellationToken);
                
                return row;
            }
    
            /// <summary>Wraps and executes Restriction and OrderBy in an SQL "SELECT" command.</summary>
            /// <returns>An object of type ErpSyncLogRows.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpSyncLogRows> ToErpSyncLogRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Loads without a handler factory.
                return await ToErpSyncLogRowsAsync(null, cancellationToken);
            }
    
            /// <summary>Wraps and executes Restriction and OrderBy in an SQL "SELECT" command.</summary>
            /// <returns>An object of type ErpSyncLogRows.</returns>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ErpSyncLogRows> ToErpSyncLogRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built on this index before it loads, so its query uses this
                // index's restriction and ordering.
                var rows = new ErpSyncLogRows(this);
                
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                
                return rows;
            }
        }

        /// <summary>
        /// An abstract step with nothing added. Both concrete indexes below derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ErpSyncLogRowIdx : ErpSyncLogRowIdxBase
        {}

        [ExcludeFromCodeCoverage]
        public class IdxErpSyncLogId : ErpSyncLogRowIdx
        {
            /// <summary>
            /// The key searched for, fixed when the index is constructed.
            /// </summary>
            private Int32 _erpSyncLogId;
            
            public IdxErpSyncLogId(Int32 erpSyncLogId)
            {
                _erpSyncLogId = erpSyncLogId;
            }
            
            /// <summary>
            /// Writes the searched key into the row's current key. As a nested class, the index may
            /// set the protected field directly.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ErpSyncLogRow)baseRow)._currentErpSyncLogId = _erpSyncLogId;
            }
            
            /// <summary>
            /// Matches the key column against the parameter, so new IdxErpSyncLogId(7) selects the
            /// row whose ErpSyncLogId equals 7.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return (TableInfo.ErpSyncLogId.Equal(S.Parameter(_erpSyncLogId))); }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ErpSyncLogRowIdx
        {
            /// <summary>
            /// Null means no restriction has been set yet. RestrictionAnd and RestrictionOr treat
            /// null as the empty starting point.
            /// </summary>
            private Restriction? _restriction;
            private OrderBy _orderBy;
            
            /// <summary>
            /// The ordering is created once here and exposed without a setter, so callers work with
            /// this one instance rather than replacing it.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// Does nothing, because a free-form search does not fix any column value on the row it
            /// loads.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {}
            
            protected override Restriction? InnerRestriction
            {
                get { return _restriction; }
            }
            
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            
            /// <summary>
            /// Setting this replaces the whole restriction, including anything already built with
            /// RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction? Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call seeds the restriction, and later calls wrap what exists so far. For
            /// example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) yields ((a
            /// Or b) And c), grouped in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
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
            /// Works like RestrictionAnd, but joins with Or. On an empty search, the argument
            /// simply becomes the restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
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
        #endregion Restriction and search methods
    }
}
