/*
 * Tracks one keyword table row as pairs of fields: a persisted copy holding the last values read
 * or saved, and a current copy that callers edit. IsNew, IsDirty and InnerFieldValuePairs compare
 * these pairs to decide between insert and update and which columns to send. After a successful
 * insert or update, OnSavedAsync copies current into persisted. OnLoad fills the persisted copy
 * from a reader and then Reset copies it into the current one. Rows are fetched through nested
 * index classes: IdxKbEntryKeywordId restricts by primary key, CustomSearch carries a caller-built
 * restriction and order, and both create the row through ClassFactory, passing themselves, before
 * the load call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Collections;
using ZenreTix.Diagnostics;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class KbEntryKeywordRow : TableRowBase
    {
        /// <summary>
        /// Taken from the index in the constructor, or the default keyword table info without one,
        /// and replaced in OnLoad by the table info the reader was read with; field rights and
        /// parameters are looked up through it.
        /// </summary>
        private KbEntryKeywordTableInfo _tableInfo;

        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and stripped of underscores, so "KbEntry_Id" and
                // "KBENTRYID" both match; "id" is an alias for the primary key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "kbentrykeywordid":
                        return this.KbEntryKeywordId;


                    case "kbentryid":
                        return this.KbEntryId;


                    case "keyword":
                        return this.Keyword;


                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The primary key cannot be set here; the other casts throw when value is null or
                // not of the field's type, since (int) unboxes and (string) casts directly.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "kbentrykeywordid":
                        throw new SoException("It is not possible assign a value to the primary key.");


                    case "kbentryid":
                        this.KbEntryId = (int)value; return;


                    case "keyword":
                        this.Keyword = (string)value; return;


                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }

            }
        }

        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same name rules and casts as the indexer setter, including the refusal to touch the
            // primary key.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "kbentrykeywordid":
                    throw new SoException("It is not possible assign a value to the primary key.");


                case "kbentryid":
                    this.KbEntryId = (int)value; return;


                case "keyword":
                    this.Keyword = (string)value; return;


                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A saved row accepts only fields whose Parent compares equal to this row's TableInfo,
            // while a new row accepts any field from the same table via IsSameTable; any other
            // field gets null.
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                // The primary key is matched here by the name "id" only, and a field without read
                // right yields its default (0, -1 or empty) rather than the persisted value.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return !_sentries.FieldRight(_tableInfo.KbEntryKeywordId).CanDo(EFieldRight.Read) ? 0 : _persistedKbEntryKeywordId;


                    case "kbentryid":
                        return !_sentries.FieldRight(_tableInfo.KbEntryId).CanDo(EFieldRight.Read) ? -1 : _persistedKbEntryId;


                    case "keyword":
                        return !_sentries.FieldRight(_tableInfo.Keyword).CanDo(EFieldRight.Read) ? String.Empty : _persistedKeyword;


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
            // Same field check as GetPersistedFieldValue, but an unmatched name falls through to
            // false instead of throwing; true means the field qualifies and the caller has read
            // right on it.
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.KbEntryKeywordId).CanDo(EFieldRight.Read);


                    case "kbentryid":
                        return _sentries.FieldRight(_tableInfo.KbEntryId).CanDo(EFieldRight.Read);


                    case "keyword":
                        return _sentries.FieldRight(_tableInfo.Keyword).CanDo(EFieldRight.Read);


                }
            }
            return false;
        }

        /// <summary>
        /// Persisted key 0 is what IsNew tests, so a default-constructed row counts as new.
        /// </summary>
        protected int _persistedKbEntryKeywordId;
        protected int _persistedKbEntryId = -1;
        protected string _persistedKeyword = String.Empty;
        /// <summary>
        /// Current values are what the properties expose and what inserts and updates send; they
        /// differ from the persisted ones only after an edit, SetRowAsNew or an index UpdateRow.
        /// </summary>
        protected int _currentKbEntryKeywordId;
        protected int _currentKbEntryId = -1;
        protected string _currentKeyword = String.Empty;
        #region PUBLIC CONSTRUCTORS

        protected internal KbEntryKeywordRow(KbEntryKeywordRowIdxBase idx)
            : base(idx)
        {
            // An index supplies its own table info so the row reads with the same instance the
            // index restricts on.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetKbEntryKeywordTableInfo();
            }
        }

        public static KbEntryKeywordRow CreateNew() => (KbEntryKeywordRow)ClassFactory.Create(typeof(KbEntryKeywordRow));

        public static KbEntryKeywordRow GetFromReader(SoDataReader reader, KbEntryKeywordTableInfo tableInfo)
        {
            var row = CreateNew();
            // A null key column, for example when a joined row is missing, leaves the new row
            // unloaded, so it keeps persisted key 0 and IsNew stays true.
            if (reader[tableInfo.KbEntryKeywordId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<KbEntryKeywordRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToKbEntryKeywordRowAsync(cancellationToken);

        public static async Task<KbEntryKeywordRow> GetFromIdxKbEntryKeywordIdAsync(int kbEntryKeywordId, CancellationToken cancellationToken = default)
        {
            // Builds a primary-key index and loads through it, the same path as converting that
            // index to a row.
            var idx = new IdxKbEntryKeywordId(kbEntryKeywordId);
            return await idx.ToKbEntryKeywordRowAsync(cancellationToken);
        }
        #endregion

        public override TableInfo TableInfo => _tableInfo;

        public KbEntryKeywordTableInfo KbEntryKeywordTableInfo => _tableInfo;

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) => await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);

        /// <summary>
        /// Example: a new row whose keyword was set to "print" gives "KbEntryKeyword [New] [Dirty]
        /// (0) print, "; the keyword part is left out while it is empty.
        /// </summary>
        public override string ToString()
        {
            var toString = "KbEntryKeyword ";
            if (IsNew)
            {
                toString += "[New] ";
            }
            if (IsDirty)
            {
                toString += "[Dirty] ";
            }
            toString = $"{toString}({KbEntryKeywordId.ToString()}) ";
            if (_currentKeyword != String.Empty)
            {
                toString = $"{toString}{_currentKeyword}, ";
            }
            return toString;
        }
        /// <summary>
        /// The current key, not the persisted one, becomes the key parameter.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentKbEntryKeywordId));

        protected override FieldInfo InnerPrimaryKey => _tableInfo.KbEntryKeywordId;

        /// <summary>
        /// Only the persisted key decides newness, so SetPrimaryKey alone does not make a row
        /// saved; OnSavedAsync does.
        /// </summary>
        public override bool IsNew => _persistedKbEntryKeywordId == 0;

        public override void SetRowAsNew()
        {
            // Persisted 0 makes IsNew true, and current -1 then differs from it, so IsDirty is
            // true and an insert sends -1 as the key value.
            _persistedKbEntryKeywordId = 0;
            _currentKbEntryKeywordId = -1;
        }

        /// <summary>
        /// Dirty when any field pair differs; strings compare by value, so setting the same text
        /// again keeps the row clean.
        /// </summary>
        public override bool IsDirty =>
                _currentKbEntryKeywordId != _persistedKbEntryKeywordId
             || _currentKbEntryId != _persistedKbEntryId
             || _currentKeyword != _persistedKeyword;

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var collection = new ArgumentParameterCollection();
                // An insert sends every column including the current key.
                if (IsNew)
                {
                    collection[_tableInfo.KbEntryKeywordId] = S.Parameter(_currentKbEntryKeywordId);

                    collection[_tableInfo.KbEntryId] = S.Parameter(_currentKbEntryId);

                    collection[_tableInfo.Keyword] = S.Parameter(_currentKeyword);
                }
                else // update
                {
                    // An update must target the same row it was loaded as, so a changed current
                    // key is refused.
                    if (_currentKbEntryKeywordId != _persistedKbEntryKeywordId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbEntryKeyword.KbEntryKeywordId) should be the same for an SQL UPDATE command!");
                    }
                    // Only changed columns go into an update. Example: loaded with key 7, entry 3,
                    // keyword "a", then Keyword set to "b", gives a collection holding only
                    // Keyword = "b".
                    if (_currentKbEntryId != _persistedKbEntryId)
                    {
                        collection[_tableInfo.KbEntryId] = S.Parameter(_currentKbEntryId);
                    }
                    if (_currentKeyword != _persistedKeyword)
                    {
                        collection[_tableInfo.Keyword] = S.Parameter(_currentKeyword);
                    }
                }
                return collection;
            }
        }
        public virtual int KbEntryKeywordId => _currentKbEntryKeywordId;

        public virtual int KbEntryId
        {
            get { return _currentKbEntryId; }
            set
            {
                // Assigns only on change; dirtiness is derived from the persisted and current
                // comparison, so there is no flag to maintain.
                if (_currentKbEntryId != value)
                {
                    _currentKbEntryId = value;
                }
            }
        }

        public virtual string Keyword
        {
            get { return _currentKeyword; }
            set
            {
                if (_currentKeyword != value)
                {
                    _currentKeyword = value;
                }
            }
        }
        /// <summary>
        /// Discards edits by copying the persisted values over the current ones; after it IsDirty
        /// is false.
        /// </summary>
        protected override void Reset()
        {
            _currentKbEntryKeywordId = _persistedKbEntryKeywordId;
            _currentKbEntryId = _persistedKbEntryId;
            _currentKeyword = _persistedKeyword;
        }
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The direct casts require the reader's field values to be exactly int and string for
            // these columns.
            _tableInfo = (KbEntryKeywordTableInfo)tableInfo;
            _persistedKbEntryKeywordId = (int)reader[this._tableInfo.KbEntryKeywordId];
            _persistedKbEntryId = (int)reader[this._tableInfo.KbEntryId];
            _persistedKeyword = (String)reader[this._tableInfo.Keyword];
            // Reset runs last so a freshly loaded row starts clean rather than dirty.
            Reset();
        }

        /// <summary>
        /// Sets only the current key; the persisted key follows in OnSavedAsync, which is what ends
        /// IsNew.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentKbEntryKeywordId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values move forward only after a successful insert or update; a failure or
            // another SQL type leaves them as they were, so the row stays dirty.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedKbEntryKeywordId = _currentKbEntryKeywordId;
                    _persistedKbEntryId = _currentKbEntryId;
                    _persistedKeyword = _currentKeyword;
                }
            }
            // The base call comes after the copy, so it sees the row already marked as saved.
            await base.OnSavedAsync(bSucceeded);
        }
        /// <summary>
        /// Fields are passed by ref so the validator can change the current values in place.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentKbEntryKeywordId, this._tableInfo.KbEntryKeywordId);
            rowValidator.ValidateField(ref _currentKbEntryId, this._tableInfo.KbEntryId);
            rowValidator.ValidateField(ref _currentKeyword, this._tableInfo.Keyword);
        }

        #region PUBLIC CONSTRUCTORS

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync.
        /// </summary>
        public static KbEntryKeywordRow GetFromCustomSearch(CustomSearch query) => query.ToKbEntryKeywordRow();
        #endregion
        /// <summary>
        /// Index base bound to the keyword table info from TablesInfo; each subclass supplies a
        /// restriction and an UpdateRow.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class KbEntryKeywordRowIdxBase : IdxBase<KbEntryKeywordTableInfo>
        {
            /// <summary>
            /// The implicit conversions call the synchronous load methods, so a plain assignment of
            /// an index to a row or rows variable hits the database.
            /// </summary>
            public static implicit operator KbEntryKeywordRow(KbEntryKeywordRowIdxBase pThis)
            {
                return pThis.ToKbEntryKeywordRow();
            }

            public static implicit operator KbEntryKeywordRows(KbEntryKeywordRowIdxBase pThis)
            {
                return pThis.ToKbEntryKeywordRows();
            }

            protected KbEntryKeywordRowIdxBase()
                : base(TablesInfo.GetKbEntryKeywordTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public KbEntryKeywordTableInfo KbEntryKeywordTableInfo { get { return TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbEntryKeywordRow> ToKbEntryKeywordRowAsync(CancellationToken cancellationToken = default) => await ToKbEntryKeywordRowAsync(null, cancellationToken);

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbEntryKeywordRow> ToKbEntryKeywordRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // This index goes to ClassFactory together with the type, and the row is loaded
                // only after creation.
                var row = (KbEntryKeywordRow)ClassFactory.Create(typeof(KbEntryKeywordRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbEntryKeywordRows> ToKbEntryKeywordRowsAsync(CancellationToken cancellationToken = default) => await ToKbEntryKeywordRowsAsync(null, cancellationToken);

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbEntryKeywordRows> ToKbEntryKeywordRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The rows collection receives this index and then loads with the optional handler
                // factory.
                var rows = new KbEntryKeywordRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous path, same order of create then load as the async one.
            /// </summary>
            public KbEntryKeywordRow ToKbEntryKeywordRow() => ToKbEntryKeywordRow(null);

            public KbEntryKeywordRow ToKbEntryKeywordRow(ITableRowLoadHandler handler)
            {
                var row = (KbEntryKeywordRow)ClassFactory.Create(typeof(KbEntryKeywordRow), this);
                row.RowLoad(handler);
                return row;
            }

            public KbEntryKeywordRows ToKbEntryKeywordRows() => ToKbEntryKeywordRows(null);

            public KbEntryKeywordRows ToKbEntryKeywordRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous rows load with an optional handler factory.
                var rows = new KbEntryKeywordRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class KbEntryKeywordRowIdx : KbEntryKeywordRowIdxBase
        {
            protected KbEntryKeywordRowIdx()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxKbEntryKeywordId : KbEntryKeywordRowIdx
        {
            /// <summary>
            /// Key value compared against the primary key column in InnerRestriction.
            /// </summary>
            int _kbEntryKeywordId;

            public IdxKbEntryKeywordId(int kbEntryKeywordId)
            {
                _kbEntryKeywordId = kbEntryKeywordId;
            }
            /// <summary>
            /// Writes the searched key into the row's current key but not the persisted one; on a
            /// row whose persisted key is still 0 this leaves IsNew true and makes IsDirty true.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((KbEntryKeywordRow)baseRow)._currentKbEntryKeywordId = _kbEntryKeywordId;
            }

            /// <summary>
            /// Restricts to rows whose primary key equals the stored value, sent as a parameter.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.KbEntryKeywordId.Equal(S.Parameter(_kbEntryKeywordId));
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbEntryKeywordRowIdx
        {
            /// <summary>
            /// Stays null until set or combined; InnerRestriction then returns null.
            /// </summary>
            Restriction _restriction;

            OrderBy _orderBy;

            public CustomSearch()
            {
                // The order is created once here and exposed read-only, so callers add to it
                // rather than replace it.
                _orderBy = CreateOrderBy();
            }

            /// <summary>
            /// Leaves the row unchanged, since an arbitrary restriction gives no field values to
            /// copy into it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }

            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// The first call stores the argument as it is; later calls wrap what was built so far.
            /// Example: RestrictionAnd(a), RestrictionOr(b), then RestrictionAnd(c) gives a.Or(b)
            /// and then that result .And(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same null handling as RestrictionAnd, combined with Or instead.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
