/*
 * Maps one record of a four-column table into an object that keeps two copies of every column: the
 * values last loaded or saved, and the values the caller is editing. Index classes describe which
 * records to fetch. An id index builds an equality restriction on the key, and the custom search
 * collects restrictions and an ordering. Either one creates a row or a row collection and loads
 * it. The row compares the two copies to report whether it is new or dirty. On save it supplies
 * every column for an insert but only the changed columns for an update, and after a successful
 * save it copies the current values into the persisted ones.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Serialization;
using ZenreTix.Xml;
using System.Threading.Tasks;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using _This = ZenreTix.CRM.Rows.KbWorkflowAccessRow;
using _Idx = ZenreTix.CRM.Rows.KbWorkflowAccessRow.KbWorkflowAccessRowIdx;
using _CS = ZenreTix.CRM.Rows.KbWorkflowAccessRow.CustomSearch;
using System.Diagnostics.CodeAnalysis;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Rows
{
    //----------------------------------------------------------------
    /// <summary>
    /// Representation of a record in the KnowledgeBaseWorkflowAccess table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class KbWorkflowAccessRow : TableRowBase
    {
        #region BaseCode

        /// <summary>
        /// Defines the fieldnames recognized by this row object.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class KbWorkflowAccessRowIdxBase : IdxBase<KbWorkflowAccessTableInfo>
        {
            /// <summary>
            /// Assigning an index to a row variable runs the synchronous single-row load, so a
            /// plain assignment queries the database.
            /// </summary>
            public static implicit operator KbWorkflowAccessRow(KbWorkflowAccessRowIdxBase pThis)
            {
                return pThis.ToKbWorkflowAccessRow();
            }

            /// <summary>
            /// Likewise, assigning an index to a collection variable runs the synchronous multi-row
            /// load.
            /// </summary>
            public static implicit operator KbWorkflowAccessRows(KbWorkflowAccessRowIdxBase pThis)
            {
                return pThis.ToKbWorkflowAccessRows();
            }

            /// <summary>
            /// The base receives the default table info, and rows built from this index copy it in
            /// their constructor.
            /// </summary>
            protected KbWorkflowAccessRowIdxBase() : base(TablesInfo.GetKbWorkflowAccessTableInfo())
            {
            }

            /// <summary>
            /// Kept only as an alias that returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public KbWorkflowAccessTableInfo KbWorkflowAccessTableInfo => TableInfo;


            /// <summary>
            /// This function returns a SINGLE KbWorkflowAccessRow object, given current search specification. 
            /// 
            /// Please note: This funtion will throw an exception unless some _Idx.Idx... search specifies
            /// access to a unique record (e.g. using the primary key).
            /// </summary>
            public async Task<KbWorkflowAccessRow> ToKbWorkflowAccessRowAsync(CancellationToken cancellationToken = default)
            {
                // Delegates with a null load handler.
                return await ToKbWorkflowAccessRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// This function returns a SINGLE KbWorkflowAccessRow object, given current search specification. 
            /// 
            /// Please note: This funtion will throw an exception unless some _Idx.Idx... search specifies
            /// access to a unique record (e.g. using the primary key).
            /// </summary>
            public async Task<KbWorkflowAccessRow> ToKbWorkflowAccessRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // The row is built through ClassFactory with this index as argument, not with new,
                // and then loads itself with the given handler.
                var row = (KbWorkflowAccessRow)ClassFactory.Create(typeof(KbWorkflowAccessRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// This function returns a KbWorkflowAccessRows collection, given current search specification. 
            /// </summary>
            public async Task<KbWorkflowAccessRows> ToKbWorkflowAccessRowsAsync(CancellationToken cancellationToken = default)
            {
                // Delegates with a null handler factory.
                return await ToKbWorkflowAccessRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// This function returns a KbWorkflowAccessRows collection, given current search specification. 
            /// </summary>
            public async Task<KbWorkflowAccessRows> ToKbWorkflowAccessRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is bound to this index and runs the search when it loads.
                var rows = new KbWorkflowAccessRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// This function returns a SINGLE KbWorkflowAccessRow object, given current search specification. 
            /// 
            /// Please note: This funtion will throw an exception unless some _Idx.Idx... search specifies
            /// access to a unique record (e.g. using the primary key).
            /// </summary>
            public KbWorkflowAccessRow ToKbWorkflowAccessRow()
            {
                // Synchronous counterpart of the async single-row load, using no handler.
                return ToKbWorkflowAccessRow(null);
            }

            /// <summary>
            /// This function returns a SINGLE KbWorkflowAccessRow object, given current search specification. 
            /// <para>
            /// Please note: This funtion will throw an exception unless some _Idx.Idx... search specifies
            /// access to a unique record (e.g. using the primary key).
            /// </para>
            /// </summary>
            public KbWorkflowAccessRow ToKbWorkflowAccessRow(ITableRowLoadHandler? handler)
            {
                // Same steps as the async version: the factory creates the row, then it loads.
                var row = (KbWorkflowAccessRow)ClassFactory.Create(typeof(KbWorkflowAccessRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// This function returns a KbWorkflowAccessRows collection, given current search specification. 
            /// </summary>
            public KbWorkflowAccessRows ToKbWorkflowAccessRows()
            {
                // Delegates with a null handler factory.
                return ToKbWorkflowAccessRows(null);
            }

            /// <summary>
            /// This function returns a KbWorkflowAccessRows collection, given current search specification. 
            /// </summary>
            public KbWorkflowAccessRows ToKbWorkflowAccessRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous counterpart of the async collection load.
                var rows = new KbWorkflowAccessRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }

        /// <summary>
        /// Adds no members of its own, and is the common base of the id index and the custom
        /// search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class KbWorkflowAccessRowIdx : KbWorkflowAccessRowIdxBase
        {
            protected KbWorkflowAccessRowIdx()
            {
            }
        }

        /// <summary>
        /// This class provides a way to access specific KnowledgeBaseWorkflowAccess records from the database.
        /// <para>
        /// Class _Idx.Idx... constructors require access to unique records (e.g. using the primary key).
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxKbWorkflowAccessId : KbWorkflowAccessRowIdx
        {
            /// <summary>
            /// The key value that both the restriction and UpdateRow use.
            /// </summary>
            private int _kbWorkflowAccessId;

            public IdxKbWorkflowAccessId(int kbWorkflowAccessId)
            {
                _kbWorkflowAccessId = kbWorkflowAccessId;
            }

            /// <summary>
            /// Writes the key straight into the row's current id field, because the public
            /// KbWorkflowAccessId property has no setter.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (KbWorkflowAccessRow)baseRow;
                row._currentKbWorkflowAccessId = _kbWorkflowAccessId;
            }

            /// <summary>
            /// Builds a parameterised equality on the key column, so new IdxKbWorkflowAccessId(42)
            /// searches for id = 42.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.KbWorkflowAccessId.Equal(S.Parameter(_kbWorkflowAccessId));
        }

        /// <summary>
        /// This class provides a way to search in the KnowledgeBaseWorkflowAccess table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbWorkflowAccessRowIdx
        {
            /// <summary>
            /// Starts as null; the first RestrictionAnd or RestrictionOr call stores its argument
            /// unchanged.
            /// </summary>
            private Restriction? _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Created once, and the OrderBy property returns this same instance, so callers
                // add sort terms to it in place.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A general search carries no single key, so it writes nothing into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Do nothing!
            }

            protected override Restriction? InnerRestriction => _restriction;
            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction? Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// Each call wraps the existing restriction in order. For example, And(a), And(b),
            /// Or(c) builds a.And(b).Or(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// On an empty search this behaves exactly like RestrictionAnd and simply stores the
            /// argument.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion

        /// <summary>
        /// Comes from the index when one is given, otherwise from the default table info, and
        /// OnLoad replaces it.
        /// </summary>
        private KbWorkflowAccessTableInfo _tableInfo;

        /// <summary>
        /// Persisted values as last loaded or saved. An id of 0 makes IsNew true, and the other
        /// fields start at -1 or 0.
        /// </summary>
        protected int _persistedKbWorkflowAccessId;
        protected int _persistedKbWorkflow = -1;
        protected int _persistedUserId = -1;
        protected short _persistedKbAccess;

        /// <summary>
        /// Values the setters edit. IsDirty compares them field by field with the persisted set.
        /// </summary>
        protected int _currentKbWorkflowAccessId;
        protected int _currentKbWorkflow = -1;
        protected int _currentUserId = -1;
        protected short _currentKbAccess;

        /// <summary>
        /// A null index, for example when no index is supplied, falls back to the default table
        /// info.
        /// </summary>
        protected internal KbWorkflowAccessRow(KbWorkflowAccessRowIdxBase? idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetKbWorkflowAccessTableInfo();
        }

        /// <summary>
        /// A row made here keeps persisted id 0 and current id 0, so it is new but not dirty until
        /// a field changes.
        /// </summary>
        public static KbWorkflowAccessRow CreateNew()
        {
            return (KbWorkflowAccessRow)ClassFactory.Create(typeof(KbWorkflowAccessRow));
        }

        /// <summary>
        /// If the reader's id column is null, the row is returned unloaded with its default values
        /// rather than passing through OnLoad's casts.
        /// </summary>
        public static KbWorkflowAccessRow GetFromReader(SoDataReader reader, KbWorkflowAccessTableInfo tableInfo)
        {
            var kbWorkflowAccessRow = CreateNew();

            if (reader[tableInfo.KbWorkflowAccessId] != null)
                kbWorkflowAccessRow.Load(reader, tableInfo);

            return kbWorkflowAccessRow;
        }

        /// <summary>
        /// Async wrapper that expects the search to match exactly one record.
        /// </summary>
        public static async Task<_This> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToKbWorkflowAccessRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id index. For example, id 42 loads the row whose key is 42.
        /// </summary>
        public static async Task<_This> GetFromIdxKbWorkflowAccessIdAsync(int kbWorkflowAccessId, CancellationToken cancellationToken = default)
        {
            IdxKbWorkflowAccessId customSearch = new IdxKbWorkflowAccessId(kbWorkflowAccessId);

            return await customSearch.ToKbWorkflowAccessRowAsync(cancellationToken);
        }

        #region Properties

        /// <summary>
        /// Gets (the) TableInfo object for a row (node) of type KbWorkflowAccessTableInfo.
        /// TableInfo will throw an exception if the row is not a row of type KbWorkflowAccessRow.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Typed view of the same object that TableInfo returns.
        /// </summary>
        public KbWorkflowAccessTableInfo KbWorkflowAccessTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Defaulting is handed entirely to RowDefaulter with the given strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // For example, a loaded row with id 7 and a changed UserId gives "KbWorkflowAccess
            // [Dirty] (7) ", and a fresh CreateNew row gives "KbWorkflowAccess [New] (0) ".
            string res = "KbWorkflowAccess ";
            if (IsNew)
                res += "[New] ";
            if (IsDirty)
                res += "[Dirty] ";
            res += "(" + (KbWorkflowAccessId) + ") ";
            return res;
        }

        /// <summary>
        /// Uses the current id, so a key set through SetPrimaryKey is what identifies the record.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentKbWorkflowAccessId));

        protected override FieldInfo InnerPrimaryKey => _tableInfo.KbWorkflowAccessId;

        /// <summary>
        /// Depends only on the persisted id, so a saved or loaded row with a nonzero id is never
        /// new.
        /// </summary>
        public override bool IsNew => _persistedKbWorkflowAccessId == 0;

        /// <summary>
        /// Persisted id 0 marks the row new, and current id -1 differs from it, so the row also
        /// reports dirty.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedKbWorkflowAccessId = 0;
            _currentKbWorkflowAccessId = -1;
        }

        /// <summary>
        /// Changing a field and then setting it back to its persisted value makes the row clean
        /// again.
        /// </summary>
        public override bool IsDirty => !(
            _currentKbWorkflowAccessId == _persistedKbWorkflowAccessId &&
            _currentKbWorkflow == _persistedKbWorkflow &&
            _currentUserId == _persistedUserId &&
            _currentKbAccess == _persistedKbAccess);

        #region IDictionary<string, object> interface

        public override object this[string fieldName]
        {
            get
            {
                // Names are lower-cased and stripped of underscores, so "User_Id", "USERID" and
                // "userid" all match, and "id" is an alias for the key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "kbworkflowaccessid": return KbWorkflowAccessId;
                    case "kbworkflow": return KbWorkflow;
                    case "userid": return UserId;
                    case "kbaccess": return KbAccess;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The value is unboxed with an exact cast, so a boxed long passed for UserId
                // throws InvalidCastException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    // The key is read-only through the indexer, and SetPrimaryKey is the only
                    // writer.
                    case "kbworkflowaccessid": throw new SoException("It is not possible assign a value to the primary key.");
                    case "kbworkflow": KbWorkflow = (int)value; break;
                    case "userid": UserId = (int)value; break;
                    case "kbaccess": KbAccess = (short)value; break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        #endregion

        protected override void InternalSetValue(string fieldName, object value)
        {
            // Repeats the indexer setter's name mapping, so any new column needs to be added to
            // both.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "kbworkflowaccessid": throw new SoException("It is not possible assign a value to the primary key.");
                case "kbworkflow": KbWorkflow = (int)value; break;
                case "userid": UserId = (int)value; break;
                case "kbaccess": KbAccess = (short)value; break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row must match this exact TableInfo instance, while a new row only needs
            // the same table. Any other field yields null.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without read rights the field's default is returned: 0 for the key and
                    // KbAccess, -1 for KbWorkflow and UserId.
                    case "id": return _sentries.FieldRight(_tableInfo.KbWorkflowAccessId).CanDo(EFieldRight.Read) ? _persistedKbWorkflowAccessId : 0;
                    case "kbworkflow": return _sentries.FieldRight(_tableInfo.KbWorkflow).CanDo(EFieldRight.Read) ? _persistedKbWorkflow : -1;
                    case "userid": return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read) ? _persistedUserId : -1;
                    case "kbaccess": return _sentries.FieldRight(_tableInfo.KbAccess).CanDo(EFieldRight.Read) ? _persistedKbAccess : (short)0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table check as GetPersistedFieldValue, but an unknown name returns
            // false instead of throwing.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": return _sentries.FieldRight(_tableInfo.KbWorkflowAccessId).CanDo(EFieldRight.Read);
                    case "kbworkflow": return _sentries.FieldRight(_tableInfo.KbWorkflow).CanDo(EFieldRight.Read);
                    case "userid": return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
                    case "kbaccess": return _sentries.FieldRight(_tableInfo.KbAccess).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // An insert sends all four columns, including the current id.
                if (IsNew)
                {
                    var coll = new ArgumentParameterCollection
                    {
                        [_tableInfo.KbWorkflowAccessId] = S.Parameter(_currentKbWorkflowAccessId),
                        [_tableInfo.KbWorkflow] = S.Parameter(_currentKbWorkflow),
                        [_tableInfo.UserId] = S.Parameter(_currentUserId),
                        [_tableInfo.KbAccess] = S.Parameter(_currentKbAccess, true)
                    };


                    return coll;
                }
                else
                {
                    // An update locates the record by key, so a loaded row whose current id has
                    // been changed cannot be updated.
                    if (_currentKbWorkflowAccessId != _persistedKbWorkflowAccessId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbWorkflowAccess.KbWorkflowAccessId) should be the same for an SQL UPDATE command!");

                    // Only the changed columns are sent. For example, changing UserId from 5 to 9
                    // on a loaded row yields a collection holding just UserId = 9.
                    var coll = new ArgumentParameterCollection();

                    if (_currentKbWorkflow != _persistedKbWorkflow)
                        coll[_tableInfo.KbWorkflow] = S.Parameter(_currentKbWorkflow);

                    if (_currentUserId != _persistedUserId)
                        coll[_tableInfo.UserId] = S.Parameter(_currentUserId);

                    if (_currentKbAccess != _persistedKbAccess)
                        coll[_tableInfo.KbAccess] = S.Parameter(_currentKbAccess, true);


                    return coll;
                }
            }
        }

        //----------------------------------------------------------------
        // Implementation of properties
        //----------------------------------------------------------------

        //  Property: KbWorkflowAccessId
        public virtual int KbWorkflowAccessId => _currentKbWorkflowAccessId;

        //  Property: KbWorkflow
        public virtual int KbWorkflow
        {
            // The setters only assign on change; dirtiness is derived later by comparison, not
            // flagged here.
            get { return _currentKbWorkflow; }
            set
            {
                {
                    if (_currentKbWorkflow != value)
                    {
                        _currentKbWorkflow = value;
                    }
                }
            }
        }

        //  Property: UserId
        public virtual int UserId
        {
            // Like KbWorkflow, this only assigns on change.
            get { return _currentUserId; }
            set
            {
                {
                    if (_currentUserId != value)
                    {
                        _currentUserId = value;
                    }
                }
            }
        }

        //  Property: KbAccess
        public virtual short KbAccess
        {
            // Like the other setters, this only assigns on change.
            get { return _currentKbAccess; }
            set
            {
                {
                    if (_currentKbAccess != value)
                    {
                        _currentKbAccess = value;
                    }
                }
            }
        }
        #endregion

        //----------------------------------------------------------------
        /// <summary>
        /// Sets internal "current" fields to be equal to internal
        /// "persisted" fields. This is done when a row is loaded and
        /// after the record has been saved in the database
        /// </summary>
        protected override void Reset()
        {
            // After this runs, every pair matches, so IsDirty is false.
            _currentKbWorkflowAccessId = _persistedKbWorkflowAccessId;
            _currentKbWorkflow = _persistedKbWorkflow;
            _currentUserId = _persistedUserId;
            _currentKbAccess = _persistedKbAccess;
        }

        //----------------------------------------------------------------
        override protected void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the constructor's. The unboxing casts require each
            // column to come back as exactly int or short.
            _tableInfo = (KbWorkflowAccessTableInfo)tableInfo;
            _persistedKbWorkflowAccessId = (int)reader[_tableInfo.KbWorkflowAccessId];
            _persistedKbWorkflow = (int)reader[_tableInfo.KbWorkflow];
            _persistedUserId = (int)reader[_tableInfo.UserId];
            _persistedKbAccess = (short)reader[_tableInfo.KbAccess];
            // Copies the persisted values into the current ones, so a freshly loaded row is clean.
            Reset();
        }

        //----------------------------------------------------------------
        override protected void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes here; the persisted id follows in OnSavedAsync after a
            // successful insert or update.
            _currentKbWorkflowAccessId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            await base.OnSaveAsync(batchSave);
        }

        //----------------------------------------------------------------
        // Populates the persisted fields with the current fields. Called after save operations.
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure, or for any other SQL type, the persisted values stay as they were, so
            // the row keeps its dirty state.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedKbWorkflowAccessId = _currentKbWorkflowAccessId;
                _persistedKbWorkflow = _currentKbWorkflow;
                _persistedUserId = _currentUserId;
                _persistedKbAccess = _currentKbAccess;
            }

            // The base runs after the persisted values are updated, so it sees a clean row on
            // success.
            await base.OnSavedAsync(bSucceeded);
        }

        //----------------------------------------------------------------
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator can overwrite current values, and any
            // change shows up through IsDirty.
            rowValidator.ValidateField(ref _currentKbWorkflowAccessId, _tableInfo.KbWorkflowAccessId);
            rowValidator.ValidateField(ref _currentKbWorkflow, _tableInfo.KbWorkflow);
            rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);
            rowValidator.ValidateField(ref _currentKbAccess, _tableInfo.KbAccess);
        }

        public static KbWorkflowAccessRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync.
            return query.ToKbWorkflowAccessRow();
        }
    }

    /// <summary>
    /// Container class for a KnowledgeBaseWorkflowAccess record.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class KbWorkflowAccessRecordData
    {
        /// <summary>
        /// The defaults match the row's initial values: key 0, KbWorkflow and UserId -1, and
        /// KbAccess 0.
        /// </summary>
        public int KbWorkflowAccessId;
        public int KbWorkflow = -1;
        public int UserId = -1;
        public short KbAccess;
    }
}
