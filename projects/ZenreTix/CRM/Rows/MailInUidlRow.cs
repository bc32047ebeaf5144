/*
 * Represents one row of the MailInUidl table and keeps two copies of every column: persisted
 * values, as last read from or written to the database, and current values, which are edited in
 * memory. OnLoad fills the persisted fields from a reader and then calls Reset to copy them into
 * the current fields. IsDirty compares the two sets, InnerFieldValuePairs turns them into insert
 * or update parameters, and OnSavedAsync copies current into persisted after a successful insert
 * or update. Nested index classes describe how to find a row or rows, by primary key or by a
 * custom restriction, and load them through ClassFactory. MailInUidlRecordData is a plain field
 * holder with the same column defaults.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL.Linq;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.RowLoader;
using ZenreTix.RowUpdater;
using ZenreTix.Cache;
using ZenreTix.Client;
using ZenreTix.Caching.FullQuery;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class MailInUidlRow : TableRowBase
    {
        
        /// <summary>
        /// Table metadata used for reader lookups, field-rights checks and parameter keys. The
        /// constructor sets it, and OnLoad replaces it with whatever table info the load passes in.
        /// </summary>
        private MailInUidlTableInfo _tableInfo;
        
        /// <summary>
        /// Primary key as last known in the database. Zero means the row has not been saved, and
        /// IsNew tests exactly that.
        /// </summary>
        protected int _persistedMailInUidlId;
        
        protected short _persistedStatus;
        
        protected int _persistedRetries;
        
        /// <summary>
        /// In-memory key. It starts at 0 and changes only through SetPrimaryKey,
        /// IdxMailInUidlId.UpdateRow, SetRowAsNew, Reset or a load.
        /// </summary>
        protected int _currentMailInUidlId;
        
        protected short _currentStatus;
        
        protected int _currentRetries;
        
        public override object this[string fieldName]
        {
            get
            {
                // Field names are lower-cased and stripped of underscores before matching, so
                // "Mail_In_Uidl_Id", "MAILINUIDLID" and "id" all reach the key property.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    
                    case "id":
                    
                    case "mailinuidlid":
                        
                        return MailInUidlId;
                    
                    case "filterid":
                        
                        return FilterId;
                    
                    case "uidl":
                        
                        return Uidl;
                    
                    case "lastchecked":
                        
                        return LastChecked;
                    
                    case "status":
                        
                        return Status;
                    
                    case "retries":
                        
                        return Retries;
                    
                    default:

                        throw new ArgumentException("Unknown field: " + fieldName);
                    
                }
            }
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    
                    case "id":
                    
                    case "mailinuidlid":
                        
                        // The key can be read but not written through the indexer; writes to it
                        // always throw here.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    
                    case "filterid":
                        
                        // These are unboxing casts, so the boxed type must match exactly. A boxed
                        // long passed for "filterid" throws InvalidCastException instead of being
                        // converted.
                        FilterId = (int)value;
                        
                        break;
                    
                    case "uidl":
                        
                        Uidl = (string)value;
                        
                        break;
                    
                    case "lastchecked":
                        
                        LastChecked = (DateTime)value;
                        
                        break;
                    
                    case "status":
                        
                        Status = (short)value;
                        
                        break;
                    
                    case "retries":
                        
                        Retries = (int)value;
                        
                        break;
                    
                    default:

                        throw new ArgumentException("Unknown field: " + fieldName);
                    
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping and casts as the indexer setter, including the exception for
        /// the key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                    
                        case "id":
                        
                        case "mailinuidlid":

                            throw new SoException("It is not possible assign a value to the primary key.", true);

                        case "filterid":

                            FilterId = (int)value;

                            break;

                        case "uidl":

                            Uidl = (string)value;

                            break;

                        case "lastchecked":

                            LastChecked = (DateTime)value;

                            break;

                        case "status":

                            Status = (short)value;

                            break;

                        case "retries":

                            Retries = (int)value;

                            break;

                        default:

                throw new ArgumentException("Unknown field: " + fieldName);
                
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field) 
        {
            // Persisted values are returned only for fields of this table. A saved row requires
            // the very same TableInfo instance, while a new row accepts any table info that
            // IsSameTable matches. In every other case the method returns null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":

                        // If the Read right is denied, the column default (0, -1, empty string or
                        // DateTime.MinValue) is returned instead of the stored value, so the
                        // caller cannot tell a hidden value from a default one.
                        return _sentries.FieldRight(_tableInfo.MailInUidlId).CanDo(EFieldRight.Read)?_persistedMailInUidlId:(int)0;

                    case "filterid":

                        return _sentries.FieldRight(_tableInfo.FilterId).CanDo(EFieldRight.Read)?_persistedFilterId:(int)-1;

                    case "uidl":

                        return _sentries.FieldRight(_tableInfo.Uidl).CanDo(EFieldRight.Read)?_persistedUidl:string.Empty;

                    case "lastchecked":

                        return _sentries.FieldRight(_tableInfo.LastChecked).CanDo(EFieldRight.Read)?_persistedLastChecked:DateTime.MinValue;

                    case "status":

                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read)?_persistedStatus:(short)0;

                    case "retries":

                        return _sentries.FieldRight(_tableInfo.Retries).CanDo(EFieldRight.Read)?_persistedRetries:(int)0;

                    default:

                        throw new ArgumentException("Unknown field: " + field.Name);
                
                }
            }
            else
            {
                return null;
            }
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue. The answer is the Read right for
            // known names, and unknown names fall through to false instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":

                        return _sentries.FieldRight(_tableInfo.MailInUidlId).CanDo(EFieldRight.Read);

                    case "filterid":

                        return _sentries.FieldRight(_tableInfo.FilterId).CanDo(EFieldRight.Read);

                    case "uidl":

                        return _sentries.FieldRight(_tableInfo.Uidl).CanDo(EFieldRight.Read);

                    case "lastchecked":

                        return _sentries.FieldRight(_tableInfo.LastChecked).CanDo(EFieldRight.Read);

                    case "status":

                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);

                    case "retries":

                        return _sentries.FieldRight(_tableInfo.Retries).CanDo(EFieldRight.Read);

                }
            }
            return false;
        }

        /// <summary>
        /// Each persisted field starts equal to its current counterpart. A freshly created row
        /// therefore has IsDirty false until a setter changes something.
        /// </summary>
        protected int _persistedFilterId = -1;
        
        protected string _persistedUidl = string.Empty;
        
        protected DateTime _persistedLastChecked = DateTime.MinValue;
        
        protected int _currentFilterId = -1;
        
        protected string _currentUidl = string.Empty;
        
        protected DateTime _currentLastChecked = DateTime.MinValue;

        protected internal MailInUidlRow(MailInUidlRowIdxBase idx) : base(idx)
        {
            // A row created for an index takes that index's table info; with no index it falls
            // back to the global MailInUidl table info.
            if (idx != null)
            {
                _tableInfo = (MailInUidlTableInfo)(idx.TableInfo);
            }
            else
            {
                _tableInfo = (MailInUidlTableInfo)(TablesInfo.GetMailInUidlTableInfo());
            }
        }

        public static MailInUidlRow CreateNew()
        {
            // The row is built through ClassFactory rather than a constructor call. The cast fails
            // if the factory returns something that is not a MailInUidlRow.
            return (MailInUidlRow)ClassFactory.Create(typeof(MailInUidlRow));
        }

                public static MailInUidlRow GetFromReader(SoDataReader reader, MailInUidlTableInfo tableInfo)
                {
                    var row = CreateNew();
                // When the key column in the reader is null, for example an unmatched joined row,
                // the row is returned unloaded with default values, and IsNew stays true.
                if (reader[tableInfo.MailInUidlId] != null) 
            		row.Load(reader, tableInfo);
                    return row;
                }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<MailInUidlRow> GetFromCustomSearchAsync(MailInUidlRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Runs the caller-built search and returns its single row.
            return await query.ToMailInUidlRowAsync(cancellationToken);
        }
    
                /// <summary>
                /// Finds a MailInUidlRow via its id
                /// </summary>
                public static async Task<MailInUidlRow> GetFromIdxMailInUidlIdAsync(int mailInUidlId, CancellationToken cancellationToken = default)
                {
                    // Wraps the key in an index restriction; the index then creates and loads the
                    // row.
                    var restriction = new MailInUidlRow.IdxMailInUidlId(mailInUidlId);
                    return await restriction.ToMailInUidlRowAsync(cancellationToken);
                }

        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public MailInUidlTableInfo MailInUidlTableInfo
        {
            get
            {
                // Typed view of TableInfo; it returns the same object as _tableInfo.
                return (MailInUidlTableInfo)(TableInfo);
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Default values come from RowDefaulter according to the chosen strategy; this class
            // adds nothing of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Example: a loaded, unchanged row with key 17 and Uidl "abc" gives "MailInUidl (17) abc,
        /// ". A new row with only Retries changed gives "MailInUidl [New] [Dirty] (0) ".
        /// </summary>
        public override string ToString()
        {
            string ToStringText = "MailInUidl ";

            if (IsNew)
                ToStringText += "[New] ";
            if (IsDirty)
                ToStringText += "[Dirty] ";

            ToStringText += "(";
            ToStringText += MailInUidlId.ToString();
            ToStringText += ") ";

            if (_currentUidl != string.Empty)
            {
                ToStringText += _currentUidl;
                ToStringText += ", ";
            }

            return ToStringText;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The current key, not the persisted one, is what is used as the key value.
                return S.Parameter(Convert.ToInt32(_currentMailInUidlId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.MailInUidlId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // Depends only on the persisted key, so editing or resetting the current key does
                // not make a row new or old.
                return (_persistedMailInUidlId == 0);
            }
        }

        /// <summary>
        /// If you need to transform an existing row to a new one, you can use this method to "forget" the current persisted state of this row. 
        /// Since the database won't know about this row, it is considered new and will be saved as such. Please note that integer primary keys 
        /// are not automatically renumbered.
        /// </summary>
        /// <returns>Nothing</returns>
        public override void SetRowAsNew()
        {
            // After this call IsNew is true. IsDirty is also true even with no other edits,
            // because the current key -1 differs from the persisted 0. The insert path then sends
            // -1 as the key parameter unless SetPrimaryKey replaces it.
            _persistedMailInUidlId = 0;
            _currentMailInUidlId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Dirtiness is computed on demand rather than tracked, so a value changed and then
                // set back to its persisted value leaves the row clean. Uidl is compared by string
                // value.
                return _currentMailInUidlId != _persistedMailInUidlId || _currentFilterId != _persistedFilterId || _currentUidl != _persistedUidl || _currentLastChecked != _persistedLastChecked || _currentStatus != _persistedStatus || _currentRetries != _persistedRetries;
            }
        }
        
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // For a new row all six columns are sent, the key included. For a saved row only
                // columns whose current value differs from the persisted one are sent. Example: a
                // loaded row with Retries changed from 2 to 3 yields only Retries=3, and an
                // unchanged row yields an empty collection.
                var args = new ArgumentParameterCollection();
                
                if (IsNew)
                {
                    args[_tableInfo.MailInUidlId] = S.Parameter(_currentMailInUidlId);
                    args[_tableInfo.FilterId] = S.Parameter(_currentFilterId);
                    args[_tableInfo.Uidl] = S.Parameter(_currentUidl);
                    args[_tableInfo.LastChecked] = S.Parameter(_currentLastChecked);
                    args[_tableInfo.Status] = S.Parameter(_currentStatus, true);
                    args[_tableInfo.Retries] = S.Parameter(_currentRetries);
		        }
		        else
		        {
		            if(_currentMailInUidlId != _persistedMailInUidlId)
		            {
		                // An update is keyed by the persisted key, so a current key that differs,
		                // for example after SetPrimaryKey on a loaded row, stops the build with an
		                // exception.
		                throw new SoIllegalOperationException("The persisted and current primary key (e.g. MailInUidl.MailInUidlId) should be the same for an SQL UPDATE command!", true);
		            }
		            if (_currentFilterId != _persistedFilterId)
		            {
		                args[_tableInfo.FilterId] = S.Parameter(_currentFilterId);
		            }
		            if (_currentUidl != _persistedUidl)
		            {
		                args[_tableInfo.Uidl] = S.Parameter(_currentUidl);
		            }
		            if (_currentLastChecked != _persistedLastChecked)
		            {
		                args[_tableInfo.LastChecked] = S.Parameter(_currentLastChecked);
		            }
		            if (_currentStatus != _persistedStatus)
		            {
		                args[_tableInfo.Status] = S.Parameter(_currentStatus, true);
		            }
		            if (_currentRetries != _persistedRetries)
		            {
		                args[_tableInfo.Retries] = S.Parameter(_currentRetries);
		            }
                }

                return args;
            }
        }
        
        /// <summary>
        /// Read-only property; see the _currentMailInUidlId field for the ways the key can change.
        /// </summary>
        public virtual int MailInUidlId
        {
            get
            {
                return _currentMailInUidlId;
            }
        }

        public virtual int FilterId
        {
            get
            {
                return _currentFilterId;
            }
            set
            {
                // The setters only assign the new value; nothing here marks the row dirty, because
                // IsDirty compares values whenever it is read.
                if (_currentFilterId != value)
                {
                    _currentFilterId = value;
                }
            }
        }

        public virtual string Uidl
        {
            get
            {
                return _currentUidl;
            }
            set
            {
                if (_currentUidl != value)
                {
                    _currentUidl = value;
                }
            }
        }

        public virtual DateTime LastChecked
        {
            get
            {
                return _currentLastChecked;
            }
            set
            {
                if (_currentLastChecked != value)
                {
                    _currentLastChecked = value;
                }
            }
        }

        public virtual short Status
        {
            get
            {
                return _currentStatus;
            }
            set
            {
                if (_currentStatus != value)
                {
                    _currentStatus = value;
                }
            }
        }

        public virtual int Retries
        {
            get
            {
                return _currentRetries;
            }
            set
            {
                if (_currentRetries != value)
                {
                    _currentRetries = value;
                }
            }
        }

        protected override void Reset()
        {
            // Discards all in-memory edits, including any change to the key, by copying each
            // persisted value back to its current field.
            _currentMailInUidlId = _persistedMailInUidlId;
            _currentFilterId = _persistedFilterId;
            _currentUidl = _persistedUidl;
            _currentLastChecked = _persistedLastChecked;
            _currentStatus = _persistedStatus;
            _currentRetries = _persistedRetries;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) 
        {
            // The passed table info replaces the stored one; the cast throws if it is not a
            // MailInUidlTableInfo.
            _tableInfo = (MailInUidlTableInfo)(tableInfo);

            // Each column is read with an exact unboxing cast into the persisted fields only.
            _persistedMailInUidlId = (int)reader[_tableInfo.MailInUidlId];
            _persistedFilterId = (int)reader[_tableInfo.FilterId];
            _persistedUidl = (string)reader[_tableInfo.Uidl];
            _persistedLastChecked = (DateTime)reader[_tableInfo.LastChecked];
            _persistedStatus = (short)reader[_tableInfo.Status];
            _persistedRetries = (int)reader[_tableInfo.Retries];

            // Copying persisted values into current ones leaves a freshly loaded row clean.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key follows in OnSavedAsync after a
            // successful save, so IsNew stays true until then.
            _currentMailInUidlId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave) 
        {
            
            // Adds no row-specific work before the save.
            await base.OnSaveAsync(batchSave);
    
        }

        protected override async Task OnSavedAsync(bool bSucceeded) 
        {
            // Only a successful insert or update copies current into persisted, which clears
            // IsDirty and, with a nonzero key, IsNew. After a failure or any other SQL type,
            // pending edits remain.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedMailInUidlId = _currentMailInUidlId;
                    _persistedFilterId = _currentFilterId;
                    _persistedUidl = _currentUidl;
                    _persistedLastChecked = _currentLastChecked;
                    _persistedStatus = _currentStatus;
                    _persistedRetries = _currentRetries;
                }
            }
            
            // The copy happens before the base handler runs, so the base handler sees the updated
            // persisted values.
            await base.OnSavedAsync(bSucceeded);
            
        }
        
        /// <summary>
        /// Validates all the fields on the row
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by ref, so the validator can replace a current value in place
            // as well as check it.
            rowValidator.ValidateField(ref _currentMailInUidlId, _tableInfo.MailInUidlId);
            rowValidator.ValidateField(ref _currentFilterId, _tableInfo.FilterId);
            rowValidator.ValidateField(ref _currentUidl, _tableInfo.Uidl);
            rowValidator.ValidateField(ref _currentLastChecked, _tableInfo.LastChecked);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentRetries, _tableInfo.Retries);
        }
    
        [ExcludeFromCodeCoverage]
        public abstract partial class MailInUidlRowIdxBase : IdxBase<MailInUidlTableInfo>
        {
            public static implicit operator MailInUidlRow(MailInUidlRowIdxBase pThis)
            {
                // The implicit conversions load at once. Assigning an index to a MailInUidlRow or
                // MailInUidlRows variable runs a database query.
                return pThis.ToMailInUidlRow();
            }

            public static implicit operator MailInUidlRows(MailInUidlRowIdxBase pThis)
            {
                return pThis.ToMailInUidlRows();
            }

            /// <summary>
            /// Base index for finding superclass reference values.
            /// </summary>
            protected MailInUidlRowIdxBase() : base(TablesInfo.GetMailInUidlTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public MailInUidlTableInfo MailInUidlTableInfo
            {
                get
                {
                    // Returns the inherited TableInfo unchanged.
                    return TableInfo;
                }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MailInUidlRow> ToMailInUidlRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no load handler.
                return await ToMailInUidlRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MailInUidlRow> ToMailInUidlRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself is passed to the row constructor, so the row takes its table
                // info from this index before RowLoadAsync fetches its data.
                var row = (MailInUidlRow)ClassFactory.Create(typeof(MailInUidlRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MailInUidlRows> ToMailInUidlRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToMailInUidlRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MailInUidlRows> ToMailInUidlRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,
                CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, so its restriction and order decide
                // which rows RowsLoadAsync loads.
                var rows = new MailInUidlRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class MailInUidlRowIdx : MailInUidlRowIdxBase
        {
            /// <summary>
            /// Base index for finding subclass reference values.
            /// </summary>
            protected MailInUidlRowIdx() : base()
            {
            }
        }
	
        /// <summary>
        /// Finds a single row by key value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxMailInUidlId : MailInUidlRowIdx
        {
            private int _mailInUidlId;

            public IdxMailInUidlId(int mailInUidlId)
            {
                _mailInUidlId = mailInUidlId;
            }
            
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (MailInUidlRow)baseRow;
                // Writes the searched key into the row's current key only; the persisted key is
                // left as it is.
                row._currentMailInUidlId = _mailInUidlId;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a parameter rather than as literal text in the query.
                    return TableInfo.MailInUidlId.Equal(S.Parameter(_mailInUidlId));
                }
            }
        }

        /// <summary>
        /// Search whose restriction and ordering are built by the caller. UpdateRow does nothing,
        /// so loaded rows keep exactly the values read from the database.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MailInUidlRowIdx
        {
            /// <summary>
            /// Starts null. The first RestrictionAnd or RestrictionOr call simply adopts its
            /// argument, and setting the Restriction property replaces everything built so far.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            public CustomSearch()
            {
                // The OrderBy is created up front, and the property has no setter. Callers
                // therefore add sort terms to this same object instead of replacing it.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row) { }

            protected override Restriction InnerRestriction
            {
                get { return this._restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return this._orderBy; }
            }

            public Restriction Restriction
            {
                get { return this._restriction; }
                set { this._restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return this._orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Each call combines its argument with the whole existing restriction. For
                // example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) yields
                // (a Or b) And c.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = this._restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Works the same way as RestrictionAnd but joins the terms with Or.
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = this._restriction.Or(rightHandSide);
                }
            }
        }
    }

    /// <summary>
    /// Plain public fields for one MailInUidl record, with the same starting values as the row
    /// class: FilterId -1, empty Uidl, DateTime.MinValue for LastChecked and zero for the rest.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MailInUidlRecordData 
    {
        public int	MailInUidlId;
        public int	FilterId = (int)-1;
        public string	Uidl = string.Empty;
        public DateTime	LastChecked = DateTime.MinValue;
        public short	Status;
        public int	Retries;
    }
}
