/*
 * Represents one row of the custom table "TabOrder" in memory: each column is kept twice, once as
 * last read from or saved to the database and once as the caller's working value. Rows come from a
 * data reader, from an index query or from the class factory; property setters and the string
 * indexer edit only the working values. Saving uses InnerFieldValuePairs to build the column list,
 * and OnSavedAsync copies working values over persisted ones once the insert or update succeeds.
 * The nested index classes describe which rows to fetch: IdxTabOrderId matches one primary key,
 * while CustomSearch builds a free restriction and ordering. TabOrderRecordData is a plain holder
 * with one public field per column.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Archivator.Data;
using ZenreTix.Archivator.Persisters;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Custom Table "TabOrder": Contains all row classes for the table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class TabOrderRow: TableRowBase
    {
        /// <summary>
        /// Set in the constructor from the index or the table registry, and replaced by OnLoad with
        /// the table info the row was read with, so field lookups use the alias the row came from.
        /// </summary>
        private TabOrderTableInfo _tableInfo;

        // PersistedFields: Those fields represents the current row as it is in the database.
        protected Int32 _persistedTabOrderId;
        /// <summary>
        /// Inside this class, persisted values are written only by OnLoad and OnSavedAsync, plus
        /// SetRowAsNew for the key; IsNew and IsDirty are worked out from them.
        /// </summary>
        protected Int32 _persistedAssociateId;
        protected Int32 _persistedRegisteredAssociateId;
        protected Int32 _persistedUpdatedAssociateId;
        protected Int16 _persistedUpdatedCount;
    
        // CurrentFields: Those fields represents the actual values in this instance of the row (e.g. changes not saved into the database).
        protected Int32 _currentTabOrderId;
        /// <summary>
        /// Working values change through the setters, the indexer, InternalSetValue, Reset,
        /// Validate (by reference), and for the key through SetPrimaryKey or
        /// IdxTabOrderId.UpdateRow.
        /// </summary>
        protected Int32 _currentAssociateId;
        protected Int32 _currentRegisteredAssociateId;
        protected Int32 _currentUpdatedAssociateId;
        protected Int16 _currentUpdatedCount;
    
        /// <summary>
        /// Gives name-based access to all nine columns. The getter returns the working values
        /// through the typed properties; it does not check read rights as GetPersistedFieldValue
        /// does.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // The name is lower-cased and its underscores are removed before matching, so
                // "Tab_Order_Id", "TABORDERID" and "TabOrderId" all reach the same case;
                // "taborder" and "taborderid" stay distinct.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "taborderid": return TabOrderId;
                    case "associateid": return AssociateId;
                    case "tabname": return TabName;
                    case "taborder": return TabOrder;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key is read-only by name; it can change only through
                    // SetPrimaryKey or an IdxTabOrderId writing it into the row.
                    case "taborderid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // Each value is cast to the column's exact type. A boxed Int64 for an Int32
                    // column throws InvalidCastException, and a null for an Int32, Int16 or
                    // DateTime column throws on unboxing; a null string is accepted.
                    case "associateid": AssociateId = (Int32)value; break;
                    case "tabname": TabName = (String)value; break;
                    case "taborder": TabOrder = (String)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (Int32)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (Int32)value; break;
                    case "updatedcount": UpdatedCount = (Int16)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
    
        /// <summary>
        /// Uses the same name normalisation, key refusal and casts as the indexer setter, so a
        /// name-based write from the base class behaves the same as one through the indexer.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "taborderid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "associateid": AssociateId = (Int32)value; break;
                case "tabname": TabName = (String)value; break;
                case "taborder": TabOrder = (String)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (Int32)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (Int32)value; break;
                case "updatedcount": UpdatedCount = (Int16)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        /// <summary>
        /// Returns the stored database value of one column, or null when the field belongs to
        /// another table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row accepts only its own TableInfo instance, while a new row accepts any
            // TableInfo that IsSameTable matches, since a new row may not yet carry the alias the
            // caller uses.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // When _sentries denies read rights, a type default is returned rather than
                    // the stored value: 0 for integers, empty string for text, DateTime.MinValue
                    // for dates. Example: with a persisted AssociateId of 7 and read denied, the
                    // result is 0.
                    case "taborderid": return (_sentries.FieldRight(_tableInfo.TabOrderId).CanDo(EFieldRight.Read)) ? _persistedTabOrderId : 0;
                    case "associateid": return (_sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read)) ? _persistedAssociateId : 0;
                    case "tabname": return (_sentries.FieldRight(_tableInfo.TabName).CanDo(EFieldRight.Read))    ? _persistedTabName : string.Empty;
                    case "taborder": return (_sentries.FieldRight(_tableInfo.TabOrder).CanDo(EFieldRight.Read))    ? _persistedTabOrder : string.Empty;
                    case "registered": return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) ? _persistedUpdatedCount : (Int16)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Fields of other tables give null rather than an exception; unknown names on this
            // table throw ArgumentException above.
            return null;
        }
        
        /// <summary>
        /// Tells callers whether GetPersistedFieldValue returns the real stored value or only the
        /// type default that stands in when read rights are missing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Unlike GetPersistedFieldValue, an unknown name here has no default branch: it
                // falls through to the final false instead of throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "taborderid": return _sentries.FieldRight(_tableInfo.TabOrderId).CanDo(EFieldRight.Read);
                    case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "tabname": return _sentries.FieldRight(_tableInfo.TabName).CanDo(EFieldRight.Read);
                    case "taborder": return _sentries.FieldRight(_tableInfo.TabOrder).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        // PersistedFields: Those fields represents the current row as it is in the database.
        protected String _persistedTabName = string.Empty;
        /// <summary>
        /// Text and date columns start as string.Empty and DateTime.MinValue instead of null,
        /// matching the fallbacks in GetPersistedFieldValue and the empty-string tests in ToString.
        /// </summary>
        protected String _persistedTabOrder = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
    
        // CurrentFields: Those fields represents the actual values in this instance of the row (e.g. changes not saved into the database).
        protected String _currentTabName = string.Empty;
        protected String _currentTabOrder = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// Constructs a new TabOrderRow.
        /// </summary>
        protected internal TabOrderRow(TabOrderRowIdxBase idx)
            : base(idx)
        {
            // A row built for an index query takes that index's table info, so it reads the same
            // columns the query selects. Without an index, the shared TabOrder table info from the
            // registry is used.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetTabOrderTableInfo();
            }
        }
        
        /// <summary>
        /// Creates an empty TabOrderRow using the ClassFactory.
        /// </summary>
        public static TabOrderRow CreateNew()
        {
            // Goes through ClassFactory instead of calling the constructor, so a registered
            // subclass of TabOrderRow can be produced in its place; the result is then cast back
            // to TabOrderRow.
            return (TabOrderRow)ClassFactory.Create(typeof(TabOrderRow));
        }
        
        /// <summary>
        /// Creates a TabOrderRow from the current data readers position.
        /// </summary>
        ///  <param name="reader">the SoReader to read from</param>
        ///  <param name="tableInfo">information about the database table</param>
        public static TabOrderRow GetFromReader(SoDataReader reader, TabOrderTableInfo tableInfo)
        {
            TabOrderRow row = CreateNew();
            // A null primary key column, as from an outer join with no match, leaves the created
            // row unloaded, so the caller gets an empty row instead of null.
            if (reader[tableInfo.TabOrderId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        /// <summary>
        /// Queries and retuens one row in the TabOrder matching the given consition.
        /// </summary>
        ///  <param name="query">the query using either the primary or a secondary key</param>
        ///  <returns> the TabOrder row found. If no tabOrder is found a row is returned. </returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TabOrderRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Runs the caller-built search and returns its first matching row; if nothing matches,
            // ToTabOrderRowAsync still returns a row object.
            return (await query.ToTabOrderRowAsync(cancellationToken)) ;
        }
        
        /// <summary>
        /// Queries and returns the TabOrder associated with the primary key.
        /// </summary>
        /// <param name="tabOrderId">the query on the primary key</param>
        /// <returns> the TabOrder row found. If no tabOrder is found a row is returned. In this row the row.IsNew property returns true and the property row.PrimaryKey returns 0.</returns>
        public static async Task<TabOrderRow> GetFromIdxTabOrderIdAsync(int tabOrderId, CancellationToken cancellationToken = default)
        {
            // Wraps the key in an IdxTabOrderId, whose restriction matches TabOrderId equal to the
            // given value. Example: 42 searches for TabOrderId = 42.
            IdxTabOrderId query = new IdxTabOrderId(tabOrderId);
            return await query.ToTabOrderRowAsync(cancellationToken);
        }
        /// <summary>
        /// Gets the table information for the database
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the table information for the database
        /// </summary>
        public TabOrderTableInfo TabOrderTableInfo
        {
            // Returns the same object as TableInfo, typed as TabOrderTableInfo so callers can
            // reach the column fields without a cast.
            get { return _tableInfo; }
        }
        /// <summary>
        /// This function will set defaults for the row (e.g. set the hardcoded default values) according to the DefaulterStrategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // All defaulting logic is in RowDefaulter; this override only passes the row and the
            // strategy through.
            await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string representation of the TabOrder.
        /// </summary>
        public override string ToString()
        {
            // Builds a debugging label from the flags, key and non-empty text columns. Example: a
            // new row with TabName "Main" and empty TabOrder gives "TabOrder [New] [Dirty] (0)
            // Main, ".
            string rowInfo = "TabOrder ";
            if (IsNew) 
            {
                rowInfo += "[New] ";
            }
            if (IsDirty)
            {
                rowInfo += "[Dirty] ";
            }
            rowInfo+= "(" + TabOrderId + ") ";
            // Only the working values of the two text columns are shown; empty ones are skipped,
            // but each shown value keeps its trailing ", ".
            if (_currentTabName != string.Empty)
            {
                rowInfo += _currentTabName + ", ";
            }
            if (_currentTabOrder != string.Empty)
            {
                rowInfo += _currentTabOrder + ", ";
            }
            return rowInfo;
        }
        
        protected override Parameter InnerPrimaryKeyValue
        {
            // The working key is used, so after SetPrimaryKey or IdxTabOrderId.UpdateRow the new
            // value is what the base class binds as the key parameter.
            get { return S.Parameter(Convert.ToInt32(_currentTabOrderId)); }
        }
        
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.TabOrderId; }
        }
        
        public override bool IsNew
        {
            // A row counts as stored once its persisted key is non-zero; a key of 0 is taken to
            // mean the row was never loaded or saved.
            get { return _persistedTabOrderId == 0; }
        }
        
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true. Setting the working key to -1 makes it
            // differ from the persisted 0, so IsDirty is true even when no other column has
            // changed.
            _persistedTabOrderId = 0;
            _currentTabOrderId = -1;
        }
        
        public override bool IsDirty
        {
            // Dirty state comes from comparing every working value with its persisted pair, not
            // from a flag set in the setters, so setting a value back to its original makes the
            // row clean again. String pairs use value equality.
            get { return _currentTabOrderId != _persistedTabOrderId ||
                         _currentAssociateId != _persistedAssociateId ||
                         _currentTabName != _persistedTabName ||
                         _currentTabOrder != _persistedTabOrder ||
                         _currentRegistered != _persistedRegistered ||
                         _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                         _currentUpdated != _persistedUpdated ||
                         _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                         _currentUpdatedCount != _persistedUpdatedCount ;
            }
        }
        
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Produces the column-to-parameter pairs that the save writes. A new row gets all
                // nine columns for an insert; a stored row gets only the changed ones for an
                // update.
                ArgumentParameterCollection fieldList = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // The insert includes the working primary key value as it stands at the time
                    // of the call.
                    fieldList[_tableInfo.TabOrderId] = S.Parameter(_currentTabOrderId);
                    fieldList[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    fieldList[_tableInfo.TabName] = S.Parameter(_currentTabName);
                    fieldList[_tableInfo.TabOrder] = S.Parameter(_currentTabOrder);
                    fieldList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    return fieldList;
                }
                // An update is keyed on the stored id, so a working key that differs from it
                // cannot be written; the row must be saved as new instead.
                if (_currentTabOrderId != _persistedTabOrderId)
                {
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. TabOrder.TabOrderId) should be the same for an SQL UPDATE command!", true);
                }
                // Each column is added only when its working value differs from the persisted one.
                // Example: a loaded row with only TabName edited gives a one-entry collection with
                // TabName.
                if (_currentAssociateId != _persistedAssociateId)
                {
                    fieldList[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                }
                if (_currentTabName != _persistedTabName)
                {
                    fieldList[_tableInfo.TabName] = S.Parameter(_currentTabName);
                }
                if (_currentTabOrder != _persistedTabOrder)
                {
                    fieldList[_tableInfo.TabOrder] = S.Parameter(_currentTabOrder);
                }
                if (_currentRegistered != _persistedRegistered)
                {
                    fieldList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                }
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                {
                    fieldList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                }
                if (_currentUpdated != _persistedUpdated)
                {
                    fieldList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                }
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                {
                    fieldList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                }
                if (_currentUpdatedCount != _persistedUpdatedCount)
                {
                    fieldList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                // With no changes the collection is empty.
                return fieldList;
            }
        }

        
        /// <summary>
        /// Gets the value of the TabOrderId associated with the row.
        /// </summary>
        public virtual Int32 TabOrderId
        {
            // The key has no setter; it is changed only through SetPrimaryKey or an index's
            // UpdateRow, which keeps it in line with the indexer's refusal.
            get { return _currentTabOrderId; }
        }
                        
        /// <summary>
        /// Gets or sets the value of the AssociateId associated with the row.
        /// </summary>
        public virtual Int32 AssociateId
        {
            get
            {
                return (_currentAssociateId);
            }
            set
            {
                // The guard only skips a redundant write; because dirty state comes from comparing
                // values, an assignment here has no further effect.
                if (_currentAssociateId != value)
                {
                    _currentAssociateId = value;
                }
            }
        }
                        
        /// <summary>
        /// Gets or sets the value of the TabName associated with the row.
        /// </summary>
        public virtual String TabName
        {
            get
            {
                return (_currentTabName);
            }
            set
            {
                if (_currentTabName != value)
                {
                    _currentTabName = value;
                }
            }
        }
                        
        /// <summary>
        /// Gets or sets the value of the TabOrder associated with the row.
        /// </summary>
        public virtual String TabOrder
        {
            get
            {
                return (_currentTabOrder);
            }
            set
            {
                if (_currentTabOrder != value)
                {
                    _currentTabOrder = value;
                }
            }
        }
                        
        /// <summary>
        /// Gets or sets the value of the Registered associated with the row.
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
                return (_currentRegistered);
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }
                        
        /// <summary>
        /// Gets or sets the value of the RegisteredAssociateId associated with the row.
        /// </summary>
        public virtual Int32 RegisteredAssociateId
        {
            get
            {
                return (_currentRegisteredAssociateId);
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
                        
        /// <summary>
        /// Gets or sets the value of the Updated associated with the row.
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
                return (_currentUpdated);
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }
                        
        /// <summary>
        /// Gets or sets the value of the UpdatedAssociateId associated with the row.
        /// </summary>
        public virtual Int32 UpdatedAssociateId
        {
            get
            {
                return (_currentUpdatedAssociateId);
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
                        
        /// <summary>
        /// Gets or sets the value of the UpdatedCount associated with the row.
        /// </summary>
        public virtual Int16 UpdatedCount
        {
            get
            {
                return (_currentUpdatedCount);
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
        /// Throws away unsaved edits by copying every persisted value back over its working value,
        /// which makes IsDirty false.
        /// </summary>
        protected override void Reset()
        {
            // reset CurrentFields to the persistent state
            _currentTabOrderId = _persistedTabOrderId;
            _currentAssociateId = _persistedAssociateId;
            _currentTabName = _persistedTabName;
            _currentTabOrder = _persistedTabOrder;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Fills the persisted values from the reader's current record, using the table info passed
        /// in; the cast throws InvalidCastException if that info is not a TabOrderTableInfo.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Stored before reading so that every column below, and later queries on this row, use
            // the alias the reader was built with.
            _tableInfo = (TabOrderTableInfo)tableInfo;
            _persistedTabOrderId = (Int32)reader[_tableInfo.TabOrderId];
            _persistedAssociateId = (Int32)reader[_tableInfo.AssociateId];
            _persistedTabName = (String)reader[_tableInfo.TabName];
            _persistedTabOrder = (String)reader[_tableInfo.TabOrder];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            // Called last so the working values equal the freshly loaded ones; the row comes out
            // clean and, with a non-zero key, not new.
            Reset();
        }
        
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the working key changes; the persisted key follows after a successful save in
            // OnSavedAsync.
            _currentTabOrderId = primaryKey;
        }
        
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save; it exists as a place to extend the save step.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Brings the persisted values up to date after a save, so the row reflects what is now in
        /// the database.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Values are copied only after a successful insert or update. After a failure or
                // any other SQL type the persisted values stay as they were, so the edits remain
                // pending and IsDirty keeps its result.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedTabOrderId = _currentTabOrderId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedTabName = _currentTabName;
                    _persistedTabOrder = _currentTabOrder;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        
        public override void Validate(RowValidator rowValidator)
        {
            // Every working value is passed by reference, so the validator can replace it in
            // place; a changed value then shows in IsDirty and in the next save.
            rowValidator.ValidateField(ref _currentTabOrderId, _tableInfo.TabOrderId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentTabName, _tableInfo.TabName);
            rowValidator.ValidateField(ref _currentTabOrder, _tableInfo.TabOrder);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class TabOrderRowIdxBase : IdxBase<ZenreTix.CRM.Data.TabOrderTableInfo>
        {
            /// <summary>
            /// Lets an index be used where a row is expected: assigning one to a TabOrderRow runs
            /// the synchronous ToTabOrderRow that the CreateSyncVersion attribute produces from
            /// ToTabOrderRowAsync, which queries the database.
            /// </summary>
            public static implicit operator TabOrderRow(TabOrderRowIdxBase pThis)
            {
                return pThis.ToTabOrderRow();
            }

            /// <summary>
            /// Same as the row conversion, but loads every matching row into a TabOrderRows
            /// collection.
            /// </summary>
            public static implicit operator TabOrderRows(TabOrderRowIdxBase pThis)
            {
                return pThis.ToTabOrderRows();
            }


            /// <summary>
            /// Every index starts from the shared TabOrder table info, which rows built from it
            /// then take over in their constructor.
            /// </summary>
            protected TabOrderRowIdxBase()
                : base(TablesInfo.GetTabOrderTableInfo())
            {
            }
            
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TabOrderTableInfo TabOrderTableInfo
            {
                get { return TableInfo; }
            }    


            /// <summary>
            /// Fetches the first row that matches the index from the database.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TabOrderRow> ToTabOrderRowAsync(CancellationToken cancellationToken = default)
            {
                // The null is cast to ITableRowLoadHandler so that the handler overload below is
                // chosen.
                return await ToTabOrderRowAsync(null as ITableRowLoadHandler, cancellationToken);
            }


            /// <summary>
            /// Fetches the first row that matches the index from the database.
            /// </summary>
            /// <param name="handler">Handles column exclusion configuration for the object initialization.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TabOrderRow> ToTabOrderRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed as the constructor argument, so the row takes this index's
                // table info before loading.
                TabOrderRow row = (TabOrderRow)ClassFactory.Create(typeof(TabOrderRow), new object[] { this });
                // The row is returned even when no record matches; as GetFromIdxTabOrderIdAsync's
                // documentation states, such a row reports IsNew.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }


            /// <summary>
            /// Fetches all rows from the database that matches the index.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TabOrderRows> ToTabOrderRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToTabOrderRowsAsync(null as ITableRowLoadHandlerFactory, cancellationToken);
            }


            /// <summary>
            /// Fetches all rows from the database that matches the index.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Handles column exclusion configuration for the object initializations.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TabOrderRows> ToTabOrderRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is given this index, so the restriction and ordering used for
                // loading come from it.
                TabOrderRows rows = new TabOrderRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }
        /// <summary>
        /// Idx: Generic index class for Custom Table "TabOrder".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TabOrderRowIdx :  TabOrderRowIdxBase
        {
            /// <summary>
            /// Adds no members; it is the common base that IdxTabOrderId and CustomSearch derive
            /// from.
            /// </summary>
            protected TabOrderRowIdx()
            {
            }
        }

        /// <summary>
        /// Idx: Index TabOrderId class for Custom Table "TabOrder".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTabOrderId :  TabOrderRowIdx
        {
            private Int32 _tabOrderId;

            /// <summary>
            /// Stores the key to search for; nothing is checked, so 0 or a negative id simply
            /// searches for that value.
            /// </summary>
            public IdxTabOrderId(Int32 tabOrderId)
            {
                _tabOrderId = tabOrderId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                TabOrderRow row = (TabOrderRow)baseRow;
                // Copies the searched key into the row's working key, so the row carries this id
                // before it is saved.
                row._currentTabOrderId = _tabOrderId;
            }
            
            protected override Restriction InnerRestriction
            {
                // The restriction is TabOrderId equal to the stored key, sent as a parameter
                // rather than as literal SQL text.
                get { return TableInfo.TabOrderId.Equal(S.Parameter(_tabOrderId)); }
            }
        }

        /// <summary>
        /// Idx: CustomSearch can be used to build search queries or filters on a TabOrder.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TabOrderRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering object exists from the start, so callers can add sort columns
                // through the OrderBy property; the restriction starts as null until one is set.
                _orderBy =  PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free search has no key to copy, so rows built from it keep their own values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until Restriction is set or one of the combining methods is called; the
                    // base index decides what a missing restriction means.
                    return _restriction;
                }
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
            /// Updates the search restriction using "and"
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {   
                // On the first call, the argument becomes the whole restriction; later calls join
                // it to what is already there.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // The existing restriction is always the left side. Example:
                    // RestrictionAnd(A), RestrictionAnd(B), RestrictionOr(C) builds (A and B) or
                    // C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Updates the search restriction using "or"
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {   
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Mirrors RestrictionAnd, but joins with "or".
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }

    /// <summary>
    /// RecordData: Custom Table "TabOrder".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TabOrderRecordData
    {
        /// <summary>
        /// Plain public fields, one per column with the same types and the same empty or MinValue
        /// defaults as the row, with no dirty tracking or read-rights checks.
        /// </summary>
        public Int32 TabOrderId;
        public Int32 AssociateId;
        public Int32 RegisteredAssociateId;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;
        public String TabName = string.Empty;
        public String TabOrder = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public DateTime Updated = DateTime.MinValue;    
    }
}
