/*
 * Keeps one SWashing table row as two parallel sets of fields: the persisted values last read from
 * or saved to the database, and the current values edited in memory. Loading fills the persisted
 * set and copies it to the current set. IsDirty compares the two sets, and InnerFieldValuePairs
 * turns their differences into insert or update parameters. A successful insert or update copies
 * current back into persisted. Reads of persisted values are gated by per-field read rights from
 * _sentries, and nested index classes find rows by primary key or by a caller-built restriction
 * and ordering, creating and loading the row or row collection through the class factory.
 */
namespace ZenreTix.CRM.Rows
{
    using ZenreTix;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;

    [ExcludeFromCodeCoverage]
    public class SWashingRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used to look up every column; OnLoad replaces it with the table info
        /// passed in, so it can differ from the one chosen by the constructor.
        /// </summary>
        private SWashingTableInfo _tableInfo;
        /// <summary>
        /// Values as last read from or saved to the database; a persisted id of 0 is what makes
        /// IsNew true.
        /// </summary>
        protected int _persistedSWashingId;
        protected string _persistedEmailAddr = string.Empty;
        protected int _persistedBounce;
        protected int _persistedShipments;
        protected short _persistedType;
        /// <summary>
        /// Values as edited in memory; Reset copies the persisted set into these, and saving
        /// compares the two sets to decide what to write.
        /// </summary>
        protected int _currentSWashingId;
        protected string _currentEmailAddr = string.Empty;
        protected int _currentBounce;
        protected int _currentShipments;
        protected short _currentType;

        /// <summary>
        /// Takes table info from the index when one is given, so the row uses the same metadata as
        /// the query that loads it; with a null index it falls back to the shared SWashing table
        /// info.
        /// </summary>
        protected internal SWashingRow(SWashingRowIdxBase idx) : base (idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetSWashingTableInfo();
            }
        }

        /// <summary>
        /// Creates an empty row through ClassFactory; the cast throws InvalidCastException if the
        /// factory returns an object that is not a SWashingRow.
        /// </summary>
        public static SWashingRow CreateNew()
        {
            return (SWashingRow) ClassFactory.Create(typeof(SWashingRow));
        }

        /// <summary>
        /// Always returns a new row object, but loads it from the reader only when the id column is
        /// not null, so a row from an outer join with no match comes back unloaded.
        /// </summary>
        public static SWashingRow GetFromReader(SoDataReader reader, SWashingTableInfo tableInfo)
        {
            SWashingRow record = CreateNew();
            if (reader[tableInfo.SWashingId] != null)
            {
                record.Load(reader, tableInfo);
            }
            return record;
        }

        public async static Task<SWashingRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSWashingRowAsync(cancellationToken);
        }

        /// <summary>
        /// Looks up a single row by primary key by building an IdxSWashingId and loading through
        /// it.
        /// </summary>
        public async static Task<SWashingRow> GetFromIdxSWashingIdAsync(int sWashingId, CancellationToken cancellationToken = default)
        {
            IdxSWashingId idx = new IdxSWashingId(sWashingId);
            return await idx.ToSWashingRowAsync(cancellationToken);
        }

        /// <summary>
        /// Field names match case-insensitively with underscores removed, so "Email_Addr",
        /// "EMAILADDR" and "emailaddr" all reach EmailAddr, and "id" is an alias for the primary
        /// key; unknown names throw ArgumentException and a null name throws when lowered.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "swashingid":
                        return SWashingId;
                    
                    case "emailaddr":
                        return EmailAddr;
                    
                    case "bounce":
                        return Bounce;
                    
                    case "shipments":
                        return Shipments;
                    
                    case "type":
                        return Type;
                    
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The primary key is refused; other values are cast by unboxing, so a boxed value of
            // the wrong type, such as a long given for Bounce, throws InvalidCastException, and
            // null throws for the numeric fields.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "swashingid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    
                    case "emailaddr":
                        EmailAddr = (string) value;
                        break;
                    
                    case "bounce":
                        Bounce = (int) value;
                        break;
                    
                    case "shipments":
                        Shipments = (int) value;
                        break;
                    
                    case "type":
                        Type = (short) value;
                        break;
                    
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Applies the same name normalisation, primary-key refusal and unboxing casts as the
        /// indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "swashingid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                
                case "emailaddr":
                    EmailAddr = (string) value;
                    break;
                
                case "bounce":
                    Bounce = (int) value;
                    break;
                
                case "shipments":
                    Shipments = (int) value;
                    break;
                
                case "type":
                    Type = (short) value;
                    break;
                
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the stored value for a field of this row's table, or null for a field of another
        /// table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row needs the field's parent to be this exact table info object, while a
            // new row accepts any table info naming the same table.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Each field is returned only with read right; without it the type's zero value is
                // returned instead (0, empty string or a short 0), so callers cannot tell a hidden
                // value from a real zero; use IsPersistedFieldValueKnown for that.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.SWashingId).CanDo(EFieldRight.Read) ? _persistedSWashingId : 0;
                    
                    case "emailaddr":
                        return _sentries.FieldRight(_tableInfo.EmailAddr).CanDo(EFieldRight.Read) ? _persistedEmailAddr : string.Empty;
                    
                    case "bounce":
                        return _sentries.FieldRight(_tableInfo.Bounce).CanDo(EFieldRight.Read) ? _persistedBounce : 0;
                    
                    case "shipments":
                        return _sentries.FieldRight(_tableInfo.Shipments).CanDo(EFieldRight.Read) ? _persistedShipments : 0;
                    
                    case "type":
                        // The cast keeps the fallback a short, so the boxed result has the same
                        // type as the stored value.
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : (short) 0;
                    
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same table match and read-right checks as GetPersistedFieldValue, but reports
        /// whether the value is readable; unknown names and fields of other tables give false
        /// instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.SWashingId).CanDo(EFieldRight.Read);
                    
                    case "emailaddr":
                        return _sentries.FieldRight(_tableInfo.EmailAddr).CanDo(EFieldRight.Read);
                    
                    case "bounce":
                        return _sentries.FieldRight(_tableInfo.Bounce).CanDo(EFieldRight.Read);
                    
                    case "shipments":
                        return _sentries.FieldRight(_tableInfo.Shipments).CanDo(EFieldRight.Read);
                    
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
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

        /// <summary>
        /// Same object as TableInfo, typed as SWashingTableInfo so callers can reach its column
        /// fields without a cast.
        /// </summary>
        public SWashingTableInfo SWashingTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Default values are filled in by RowDefaulter using the given strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds short debug text; for example, a fresh row whose email was set to "a" gives
        /// "SWashing [New] [Dirty] (0) a, ", since the persisted id is 0 and the email differs from
        /// its persisted empty value.
        /// </summary>
        public override string ToString()
        {
            string S = "SWashing ";
            if (IsNew)
            {
                S = S + "[New] ";
            }
            if (IsDirty)
            {
                S = S + "[Dirty] ";
            }
            S = S + "(" + SWashingId + ") ";
            // Uses the current email, and leaves it out when empty.
            if (_currentEmailAddr != string.Empty)
            {
                S = S + _currentEmailAddr + ", ";
            }
            return S;
        }

        /// <summary>
        /// Uses the current id, not the persisted one, as the key parameter.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentSWashingId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.SWashingId;
            }
        }

        /// <summary>
        /// New means no persisted id yet; OnLoad sets the id from the database and a successful
        /// save copies it from current.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedSWashingId == 0;
            }
        }

        /// <summary>
        /// Clearing the persisted id makes IsNew true, and -1 makes the current id differ from it,
        /// so IsDirty is true and InnerFieldValuePairs lists every column, the id parameter
        /// included as -1.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSWashingId = 0;
            _currentSWashingId = -1;
        }

        /// <summary>
        /// True when any current value differs from its persisted one; strings compare by value, so
        /// setting a field back to its persisted value clears the change.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return ((((((_currentSWashingId != _persistedSWashingId) || (_currentEmailAddr != _persistedEmailAddr)) || (_currentBounce != _persistedBounce)) || (_currentShipments != _persistedShipments)) || ((_currentType != _persistedType))));
            }
        }

        /// <summary>
        /// Builds the column-to-parameter pairs for the next write: every column for a new row,
        /// otherwise only the columns whose current value differs, so an unchanged loaded row
        /// yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection changes = new ArgumentParameterCollection();
                if (IsNew)
                {
                    changes[_tableInfo.SWashingId] = S.Parameter(_currentSWashingId);
                    changes[_tableInfo.EmailAddr] = S.Parameter(_currentEmailAddr);
                    changes[_tableInfo.Bounce] = S.Parameter(_currentBounce);
                    changes[_tableInfo.Shipments] = S.Parameter(_currentShipments);
                    changes[_tableInfo.Type] = S.Parameter(_currentType, true);
                    return changes;
                }
                // An update must target the stored key, so a changed current id on a loaded row
                // throws instead of producing parameters.
                if (_currentSWashingId != _persistedSWashingId)
                {
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. SWashing.SWashingId) should be the same for an SQL UPDATE command!", true);
                }
                if (_currentEmailAddr != _persistedEmailAddr)
                {
                    changes[_tableInfo.EmailAddr] = S.Parameter(_currentEmailAddr);
                }
                if (_currentBounce != _persistedBounce)
                {
                    changes[_tableInfo.Bounce] = S.Parameter(_currentBounce);
                }
                if (_currentShipments != _persistedShipments)
                {
                    changes[_tableInfo.Shipments] = S.Parameter(_currentShipments);
                }
                if (_currentType != _persistedType)
                {
                    changes[_tableInfo.Type] = S.Parameter(_currentType, true);
                }
                return changes;
            }
        }

        /// <summary>
        /// Has no setter; the current id changes only through SetPrimaryKey, Reset, SetRowAsNew or
        /// IdxSWashingId.UpdateRow.
        /// </summary>
        public virtual int SWashingId
        {
            get
            {
                return _currentSWashingId;
            }
        }

        /// <summary>
        /// Setters only store the value; change tracking comes from comparing against the persisted
        /// copy in IsDirty, not from any flag set here.
        /// </summary>
        public virtual string EmailAddr
        {
            get
            {
                return _currentEmailAddr;
            }
            set
            {
                if (_currentEmailAddr != value)
                {
                    _currentEmailAddr = value;
                }
            }
        }

        public virtual int Bounce
        {
            get
            {
                return _currentBounce;
            }
            set
            {
                if (_currentBounce != value)
                {
                    _currentBounce = value;
                }
            }
        }

        public virtual int Shipments
        {
            get
            {
                return _currentShipments;
            }
            set
            {
                if (_currentShipments != value)
                {
                    _currentShipments = value;
                }
            }
        }

        public virtual short Type
        {
            get
            {
                return _currentType;
            }
            set
            {
                if (_currentType != value)
                {
                    _currentType = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying every persisted value into current; OnLoad calls it last so
        /// that a freshly loaded row is not dirty.
        /// </summary>
        protected override void Reset()
        {
            _currentSWashingId = _persistedSWashingId;
            _currentEmailAddr = _persistedEmailAddr;
            _currentBounce = _persistedBounce;
            _currentShipments = _persistedShipments;
            _currentType = _persistedType;
        }

        /// <summary>
        /// Adopts the caller's table info before reading so columns are looked up through it, then
        /// fills the persisted set and copies it to current.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (SWashingTableInfo) tableInfo;
            // The unboxing casts throw if a numeric column comes back null or as another type.
            _persistedSWashingId = (int) reader[_tableInfo.SWashingId];
            _persistedEmailAddr = (string) reader[_tableInfo.EmailAddr];
            _persistedBounce = (int) reader[_tableInfo.Bounce];
            _persistedShipments = (int) reader[_tableInfo.Shipments];
            _persistedType = (short) reader[_tableInfo.Type];
            Reset();
        }

        /// <summary>
        /// Sets only the current id; the persisted id follows in OnSavedAsync after a successful
        /// insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSWashingId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update the current values become the persisted ones, so
        /// IsDirty turns false and IsNew turns false for a non-zero id; after a failure, or for any
        /// other SQL type, the edits stay pending. The base call comes after this copy, so it sees
        /// the updated state.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedSWashingId = _currentSWashingId;
                _persistedEmailAddr = _currentEmailAddr;
                _persistedBounce = _currentBounce;
                _persistedShipments = _currentShipments;
                _persistedType = _currentType;
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Passes each current field by reference, so the validator can both check a value and
        /// replace it in place.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentSWashingId, _tableInfo.SWashingId);
            rowValidator.ValidateField(ref _currentEmailAddr, _tableInfo.EmailAddr);
            rowValidator.ValidateField(ref _currentBounce, _tableInfo.Bounce);
            rowValidator.ValidateField(ref _currentShipments, _tableInfo.Shipments);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
        }

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync.
        /// </summary>
        public static SWashingRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToSWashingRow();
        }

        /// <summary>
        /// Base for the ways of locating SWashing rows: each subclass supplies its restriction, and
        /// the methods here create a row or collection bound to the index and load it. The implicit
        /// conversions let an index be assigned straight to a SWashingRow or SWashingRows variable,
        /// which runs the synchronous load at that point.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SWashingRowIdxBase : IdxBase<SWashingTableInfo>
        {
            public static implicit operator SWashingRow(SWashingRowIdxBase pThis)
            {
                return pThis.ToSWashingRow();
            }

            public static implicit operator SWashingRows(SWashingRowIdxBase pThis)
            {
                return pThis.ToSWashingRows();
            }

            /// <summary>
            /// Every index is bound to the shared SWashing table info.
            /// </summary>
            protected SWashingRowIdxBase() : base(TablesInfo.GetSWashingTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public SWashingTableInfo SWashingTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            public async Task<SWashingRow> ToSWashingRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSWashingRowAsync((ITableRowLoadHandler) null, cancellationToken);
            }


            /// <summary>
            /// Passing the index to the factory makes the row constructor take the index's table
            /// info; RowLoadAsync then loads it, using the handler when one is given.
            /// </summary>
            public async Task<SWashingRow> ToSWashingRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                SWashingRow row = (SWashingRow) ClassFactory.Create(typeof(SWashingRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async Task<SWashingRows> ToSWashingRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSWashingRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
            }


            /// <summary>
            /// The collection is bound to this index and loaded with an optional factory that
            /// supplies a load handler per row.
            /// </summary>
            public async Task<SWashingRows> ToSWashingRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                SWashingRows rows = new SWashingRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public SWashingRow ToSWashingRow()
            {
                return ToSWashingRow((ITableRowLoadHandler) null);
            }

            /// <summary>
            /// Synchronous counterpart of ToSWashingRowAsync, with the same construction through
            /// the factory.
            /// </summary>
            public SWashingRow ToSWashingRow(ITableRowLoadHandler handler)
            {
                SWashingRow row = (SWashingRow) ClassFactory.Create(typeof(SWashingRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public SWashingRows ToSWashingRows()
            {
                return ToSWashingRows((ITableRowLoadHandlerFactory) null);
            }

            public SWashingRows ToSWashingRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SWashingRows rows = new SWashingRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Intermediate abstract layer between the base and the concrete indexes; it adds no
        /// behaviour.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SWashingRowIdx : SWashingRowIdxBase
        {
            protected SWashingRowIdx()
            {
            }
        }

        /// <summary>
        /// Index that selects the row whose id equals the given value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSWashingId : SWashingRowIdx
        {
            private int _sWashingId;

            public IdxSWashingId(int sWashingId) : base()
            {
                _sWashingId = sWashingId;
            }

            /// <summary>
            /// Writes the looked-up id into the row's current id only; the persisted id is set
            /// later by loading or saving.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SWashingRow) baseRow)._currentSWashingId = _sWashingId;
            }

            /// <summary>
            /// Restriction is an equality on the id column with a parameter; for example, new
            /// IdxSWashingId(42) selects rows where SWashingId equals 42.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.SWashingId.Equal(S.Parameter(_sWashingId));
                }
            }
        }

        /// <summary>
        /// Index for caller-built queries; it starts with no restriction and an ordering created by
        /// PrivateSelect.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SWashingRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a custom search does not name one key to copy into the row.
            /// </summary>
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

            /// <summary>
            /// Setting this replaces anything built so far with RestrictionAnd or RestrictionOr.
            /// </summary>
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
            /// Has no setter; the same OrderBy object, created in the constructor, is kept for the
            /// whole life of the search.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call only stores the term and later calls wrap the existing restriction,
            /// so calls with A then B give A.And(B).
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
            /// Terms combine left to right in call order; for example, RestrictionAnd(A),
            /// RestrictionOr(B), RestrictionAnd(C) gives A.Or(B).And(C).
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
    }
}
