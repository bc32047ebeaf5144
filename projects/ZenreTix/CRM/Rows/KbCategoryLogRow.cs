/*
 * Represents one row of a knowledge-base category log table, with a log id, category id, user id
 * and timestamp. Each field is kept twice: a persisted copy holding the last value read from or
 * saved to the database, and a current copy that the setters change. OnLoad fills the persisted
 * copies from a reader and Reset copies them into the current ones. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what to insert or update, and OnSavedAsync
 * brings the persisted copies up to date after a successful save. The nested index classes load
 * single rows or collections, either by id or by a custom search.
 */
using System;
using ZenreTix.Factory;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;


namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class KbCategoryLogRow: TableRowBase 
    {
        /// <summary>
        /// Key as last known in the database. Zero marks the row as new (see IsNew), and that is
        /// the default for a freshly constructed row.
        /// </summary>
        protected int _persistedKbCategoryLogId;


        /// <summary>
        /// Working key value. It is set through SetPrimaryKey, IdxKbCategoryLogId.UpdateRow, Reset
        /// or OnLoad, and has no public setter.
        /// </summary>
        protected int _currentKbCategoryLogId;
        
        /// <summary>
        /// Supplies the column descriptors used for reads, rights checks and parameters. It is set
        /// in the constructor and replaced by the table info passed to OnLoad.
        /// </summary>
        private KbCategoryLogTableInfo _tableInfo;

        /// <summary>
        /// Both copies start at -1, so a new row does not count as dirty through this field until a
        /// different value is assigned.
        /// </summary>
        protected int _persistedKbCategoryId = -1;


        protected int _currentKbCategoryId = -1;


        protected int _persistedUserId = -1;


        protected int _currentUserId = -1;


        /// <summary>
        /// Both copies start at DateTime.MinValue, so an untouched new row compares equal on this
        /// field.
        /// </summary>
        protected DateTime _persistedLogWhen = DateTime.MinValue;


        protected DateTime _currentLogWhen = DateTime.MinValue;



        #region Construction

        /// <summary>
        /// With a null index the row falls back to the shared table info from TablesInfo. Otherwise
        /// it uses the index's table info, so its field descriptors match the ones the index
        /// queries with.
        /// </summary>
        protected internal KbCategoryLogRow(KbCategoryLogRowIdxBase idx) : base(idx)
        {
            if (idx != null) {
                _tableInfo = idx.TableInfo;
            } else {
                _tableInfo = TablesInfo.GetKbCategoryLogTableInfo();
            }
        }

        public static KbCategoryLogRow CreateNew()
        {
            return (KbCategoryLogRow)ClassFactory.Create(typeof(KbCategoryLogRow));
        }

        /// <summary>
        /// If the key column in the reader is null, the row is returned unloaded, with a persisted
        /// key of 0 (so IsNew is true) and default field values.
        /// </summary>
        public static KbCategoryLogRow GetFromReader(SoDataReader reader, KbCategoryLogTableInfo tableInfo)
        {
            KbCategoryLogRow row = CreateNew();
            if (reader[tableInfo.KbCategoryLogId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

		/// <summary>
		/// CreateSyncVersion makes the source generator emit a synchronous counterpart of this
		/// method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective=true)]
		public static async Task<KbCategoryLogRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToKbCategoryLogRowAsync(cancellationToken);
		}

		/// <summary>
		/// Builds an id index and loads through it. This method has no CreateSyncVersion attribute,
		/// so no synchronous twin is generated for it.
		/// </summary>
		public static async Task<KbCategoryLogRow> GetFromIdxKbCategoryLogIdAsync(int kbCategoryLogId, CancellationToken cancellationToken = default)
		{
			IdxKbCategoryLogId index = new IdxKbCategoryLogId(kbCategoryLogId);
			return await index.ToKbCategoryLogRowAsync(cancellationToken);
		}

        #endregion

        /// <summary>
        /// Field names are lowercased and stripped of underscores before matching. For example,
        /// "KB_Category_Id" and "kbcategoryid" both reach KbCategoryId, and "id" is an alias for
        /// the key.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "kbcategorylogid":
                        return KbCategoryLogId;
                    case "kbcategoryid":
                        return KbCategoryId;
                    case "userid":
                        return UserId;
                    case "logwhen":
                        return LogWhen;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Values are unboxed with a direct cast. A boxed long for an int field therefore
            // throws InvalidCastException, and null throws NullReferenceException. Assigning the
            // key is refused in every spelling.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "kbcategorylogid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "kbcategoryid":
                        KbCategoryId = (int)value;
                        break;
                    case "userid":
                        UserId = (int)value;
                        break;
                    case "logwhen":
                        LogWhen = (DateTime)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        
        /// <summary>
        /// Applies the same name normalisation and casts as the indexer setter, and also refuses
        /// the primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                    case "id":
                    case "kbcategorylogid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "kbcategoryid":
                        KbCategoryId = (int)value;
                        break;
                    case "userid":
                        UserId = (int)value;
                        break;
                    case "logwhen":
                        LogWhen = (DateTime)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Answers only for a field of this exact table info when the row is loaded, or of the same
        /// underlying table when the row is new; otherwise it returns null. Without read rights it
        /// returns the type's default in place of the value: 0 for the key, -1 for the ints,
        /// MinValue for the date. Only the normalised field name is matched, so the key matches on
        /// "id".
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (((field.Parent == TableInfo) && !IsNew) ||
                ((field.Parent.IsSameTable(TableInfo)) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.KbCategoryLogId).CanDo(EFieldRight.Read) ? _persistedKbCategoryLogId : 0;
                    case "kbcategoryid":
                        return _sentries.FieldRight(_tableInfo.KbCategoryId).CanDo(EFieldRight.Read) ? _persistedKbCategoryId : -1;
                    case "userid":
                        return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read) ? _persistedUserId : -1;
                    case "logwhen":
                        return _sentries.FieldRight(_tableInfo.LogWhen).CanDo(EFieldRight.Read) ? _persistedLogWhen : DateTime.MinValue;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Same table test as GetPersistedFieldValue, but an unrecognised field name yields false
        /// instead of throwing. A known field counts as known only when the caller holds the read
        /// right.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.KbCategoryLogId).CanDo(EFieldRight.Read);
                    case "kbcategoryid":
                        return _sentries.FieldRight(_tableInfo.KbCategoryId).CanDo(EFieldRight.Read);
                    case "userid":
                        return _sentries.FieldRight(_tableInfo.UserId).CanDo(EFieldRight.Read);
                    case "logwhen":
                        return _sentries.FieldRight(_tableInfo.LogWhen).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }
        


        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public KbCategoryLogTableInfo KbCategoryLogTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

        /// <summary>
        /// Builds a short debug label. For example, a new row that has had UserId set gives
        /// "KbCategoryLog [New] [Dirty] (0) ".
        /// </summary>
        public override string ToString()
        {
            string s = "KbCategoryLog ";

            if (IsNew)
            {
                s += "[New] ";
            }

            if (IsDirty)
            {
                s += "[Dirty] ";
            }

            s += "(" + KbCategoryLogId + ") ";

            return s;
        }

        /// <summary>
        /// Uses the current key, so after SetPrimaryKey the new id is the one sent in the
        /// statement.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentKbCategoryLogId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.KbCategoryLogId;
            }
        }

        /// <summary>
        /// New means no key has been persisted, whatever the current key holds.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedKbCategoryLogId == 0; }
        }

        /// <summary>
        /// Setting the persisted key to 0 makes IsNew true. Setting the current key to -1 makes
        /// IsDirty true (-1 != 0), so the next save has a difference to write even if no other
        /// field changes.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedKbCategoryLogId = 0;
            _currentKbCategoryLogId = -1;
        }

        /// <summary>
        /// Each field pair is compared, key included. The trailing false only closes the chain of
        /// ORs.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    // Compare primary key fields
                    _currentKbCategoryLogId != _persistedKbCategoryLogId ||
                    // Compare normal fields
                    _currentKbCategoryId != _persistedKbCategoryId ||
                    _currentUserId != _persistedUserId ||
                    _currentLogWhen != _persistedLogWhen ||
                    false;
            }
        }

        /// <summary>
        /// Produces the column/value pairs for the save statement. A new row sends all four
        /// columns, including the current key. A loaded row sends only the columns whose current
        /// value differs from the persisted one; for example, changing UserId from 5 to 7 on a
        /// loaded row yields just the UserId pair. An update with an unchanged row yields an empty
        /// collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection args = new ArgumentParameterCollection();

                if (IsNew)
                {
                    args[_tableInfo.KbCategoryLogId] = S.Parameter(_currentKbCategoryLogId);

                    args[_tableInfo.KbCategoryId] = S.Parameter(_currentKbCategoryId);
                    
                    args[_tableInfo.UserId] = S.Parameter(_currentUserId);
                    
                    args[_tableInfo.LogWhen] = S.Parameter(_currentLogWhen);
                }
                else
                {
                    // Updates must target the row by its persisted key, so a key change on a
                    // loaded row is rejected here rather than silently written.
                    if (_currentKbCategoryLogId != _persistedKbCategoryLogId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbCategoryLog.KbCategoryLogId) should be the same for an SQL UPDATE command!", true);

                    if (_currentKbCategoryId != _persistedKbCategoryId)
                    {
                        args[_tableInfo.KbCategoryId] = S.Parameter(_currentKbCategoryId);
                    }

                    if (_currentUserId != _persistedUserId)
                    {
                        args[_tableInfo.UserId] = S.Parameter(_currentUserId);
                    }

                    if (_currentLogWhen != _persistedLogWhen)
                    {
                        args[_tableInfo.LogWhen] = S.Parameter(_currentLogWhen);
                    }
                }

                return args;
            }
        }

        #region Properties

        /// <summary>
        /// Read-only because the indexer and InternalSetValue refuse key assignments; it changes
        /// only through the members noted on _currentKbCategoryLogId.
        /// </summary>
        public virtual int KbCategoryLogId
        {
            get
            {
                return _currentKbCategoryLogId;
            }
        }

        /// <summary>
        /// The setter only writes when the value differs and raises no notification. Dirtiness is
        /// found later by comparing with the persisted copy.
        /// </summary>
        public virtual int KbCategoryId
        {
            get
            {
                return _currentKbCategoryId;
            }
            set
            {
                if (_currentKbCategoryId != value)
                {
                    _currentKbCategoryId = value;
                }
            }
        }

        public virtual int UserId
        {
            get
            {
                return _currentUserId;
            }
            set
            {
                if (_currentUserId != value)
                {
                    _currentUserId = value;
                }
            }
        }

        public virtual DateTime LogWhen
        {
            get
            {
                return _currentLogWhen;
            }
            set
            {
                if (_currentLogWhen != value)
                {
                    _currentLogWhen = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Discards unsaved edits by copying every persisted value back over the current one, so
        /// IsDirty becomes false.
        /// </summary>
        protected override void Reset()
        {
            _currentKbCategoryLogId = _persistedKbCategoryLogId;
            _currentKbCategoryId = _persistedKbCategoryId;
            _currentUserId = _persistedUserId;
            _currentLogWhen = _persistedLogWhen;
        }

        /// <summary>
        /// The cast throws if the supplied table info is not a KbCategoryLogTableInfo. The reader
        /// values are unboxed straight into the persisted fields, and Reset then makes the row
        /// clean, with current equal to persisted.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (KbCategoryLogTableInfo) tableInfo;
            _persistedKbCategoryLogId = (int)reader[_tableInfo.KbCategoryLogId];
            _persistedKbCategoryId = (int)reader[_tableInfo.KbCategoryId];
            _persistedUserId = (int)reader[_tableInfo.UserId];
            _persistedLogWhen = (DateTime)reader[_tableInfo.LogWhen];
            Reset();
        }

        /// <summary>
        /// Only the current key changes here. The persisted key catches up in OnSavedAsync once the
        /// save succeeds, which is what turns IsNew off.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentKbCategoryLogId = primaryKey;
        }

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave); // NB! Must be first call, as primary key id is needed by including tables
		}

		/// <summary>
		/// After a successful insert or update, the current values become the persisted ones. That
		/// clears IsDirty and, for a nonzero key, IsNew. On failure the two copies stay different,
		/// so the row remains dirty and can be saved again.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedKbCategoryLogId = _currentKbCategoryLogId;
					_persistedKbCategoryId = _currentKbCategoryId;
					_persistedUserId = _currentUserId;
					_persistedLogWhen = _currentLogWhen;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}

        /// <summary>
        /// Each current field is passed by ref, so the validator may rewrite the value as well as
        /// check it against its column.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentKbCategoryLogId, _tableInfo.KbCategoryLogId);

            rowValidator.ValidateField(ref _currentKbCategoryId, _tableInfo.KbCategoryId);

            rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);

            rowValidator.ValidateField(ref _currentLogWhen, _tableInfo.LogWhen);
        }

		/// <summary>
		/// Base for the queries that produce rows of this table. The implicit conversions run the
		/// synchronous loads, so assigning an index to a KbCategoryLogRow or KbCategoryLogRows
		/// variable queries the database at that point.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public abstract class KbCategoryLogRowIdxBase : IdxBase<KbCategoryLogTableInfo>
        {
            public static implicit operator KbCategoryLogRow(KbCategoryLogRowIdxBase pThis)
            {
                return pThis.ToKbCategoryLogRow();
            }

            public static implicit operator KbCategoryLogRows(KbCategoryLogRowIdxBase pThis)
            {
                return pThis.ToKbCategoryLogRows();
            }

            /// <summary>
            /// Every index is bound to the shared KbCategoryLogTableInfo, which the rows it creates
            /// then take over in their constructor.
            /// </summary>
            protected KbCategoryLogRowIdxBase()
                : base(TablesInfo.GetKbCategoryLogTableInfo())
            {

            }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public KbCategoryLogTableInfo KbCategoryLogTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

			/// <summary>
			/// Loads with no row load handler; the synchronous twin is generated from this method.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbCategoryLogRow> ToKbCategoryLogRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToKbCategoryLogRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			/// <summary>
			/// The row is created with this index, then loaded, so the index's restriction and
			/// table info drive the query.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbCategoryLogRow> ToKbCategoryLogRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				KbCategoryLogRow row = (KbCategoryLogRow)ClassFactory.Create(typeof(KbCategoryLogRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbCategoryLogRows> ToKbCategoryLogRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToKbCategoryLogRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
			}

			/// <summary>
			/// The collection is constructed around this index and then filled, each row optionally
			/// getting a handler from the factory.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<KbCategoryLogRows> ToKbCategoryLogRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				KbCategoryLogRows rows = new KbCategoryLogRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

            /// <summary>
            /// Hand-written synchronous equivalent of the async loader, with no load handler.
            /// </summary>
            public KbCategoryLogRow ToKbCategoryLogRow()
            {
                return ToKbCategoryLogRow((ITableRowLoadHandler)null);
            }

            public KbCategoryLogRow ToKbCategoryLogRow(ITableRowLoadHandler handler)
            {
                KbCategoryLogRow row = (KbCategoryLogRow)ClassFactory.Create(typeof(KbCategoryLogRow), this);
                row.RowLoad(handler);
                return row;
            }

            public KbCategoryLogRows ToKbCategoryLogRows()
            {
                return ToKbCategoryLogRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Synchronous collection load; the handler factory may be null, as in the overload
            /// above.
            /// </summary>
            public KbCategoryLogRows ToKbCategoryLogRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                KbCategoryLogRows rows = new KbCategoryLogRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

			
        }

		/// <summary>
		/// Intermediate abstract base shared by IdxKbCategoryLogId and CustomSearch; it adds
		/// nothing to KbCategoryLogRowIdxBase.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public abstract class KbCategoryLogRowIdx : KbCategoryLogRowIdxBase 
        {
            protected KbCategoryLogRowIdx()
            {
            }
        }

		/// <summary>
		/// Looks up a single row by key: the restriction is "KbCategoryLogId = id", with the id
		/// sent as a parameter.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public class IdxKbCategoryLogId : KbCategoryLogRowIdx
        {
            private int _kbCategoryLogId;

            public IdxKbCategoryLogId(int kbCategoryLogId)
            {
                _kbCategoryLogId = kbCategoryLogId;
            }

            /// <summary>
            /// Writes the searched id into the row's current key directly, bypassing the key's
            /// read-only property.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((KbCategoryLogRow)baseRow)._currentKbCategoryLogId = _kbCategoryLogId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.KbCategoryLogId.Equal(S.Parameter(_kbCategoryLogId));
                }
            }
        }

		/// <summary>
		/// Free-form query built by the caller. The restriction starts null and the order-by starts
		/// empty. UpdateRow leaves rows untouched, so loaded rows keep exactly what the reader
		/// returned.
		/// </summary>
		[ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbCategoryLogRowIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                
            }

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
            /// Returns the same OrderBy instance each time, so callers add sort columns by changing
            /// it in place.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call just stores its argument, and later calls wrap the existing
            /// restriction. For example, RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) yields ((a OR b) AND c), so the order of calls decides the
            /// grouping.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same nesting rule as RestrictionAnd, joined with OR instead.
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

    /// <summary>
    /// Plain field container mirroring the row's columns, with the same defaults: -1 for the ints
    /// and MinValue for the date. The key defaults to 0.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class KbCategoryLogRecordData
    {
        public int KbCategoryLogId;
        public int KbCategoryId = -1;
        public int UserId = -1;
        public DateTime LogWhen = DateTime.MinValue;
    }
}
