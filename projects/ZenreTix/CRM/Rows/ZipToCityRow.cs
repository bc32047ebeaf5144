/*
 * Tracks one zip-to-city table row as two parallel sets of fields: persisted values, as last
 * loaded or saved, and current values, as edited by callers. IsNew and IsDirty are derived by
 * comparing these sets. InnerFieldValuePairs turns the differences into SQL parameters.
 * OnSavedAsync copies current over persisted after a successful insert or update. The nested index
 * classes describe which row to fetch. ToZipToCityRowAsync creates a row bound to an index and
 * calls RowLoadAsync on it. IdxZiptocityId looks up a row by primary key, while CustomSearch
 * carries a restriction and ordering assembled by the caller.
 */
namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public partial class ZipToCityRow : TableRowBase
    {
        /// <summary>
        /// Replaced by OnLoad with the table info of the reader that filled the row, so a row can
        /// end up bound to an instance other than the one from its constructor.
        /// </summary>
        private ZipToCityTableInfo _tableInfo;

        /// <summary>
        /// Values as last read from or written to the database; IsNew, IsDirty, Reset and
        /// GetPersistedFieldValue all read these.
        /// </summary>
        protected int _persistedZiptocityId;
        protected int _persistedCountryId;
        protected string _persistedZipcode = string.Empty;
        protected string _persistedCity = string.Empty;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Values the caller edits; they are copied into the persisted set only by OnSavedAsync
        /// after a successful insert or update.
        /// </summary>
        protected int _currentZiptocityId;
        protected int _currentCountryId;
        protected string _currentZipcode = string.Empty;
        protected string _currentCity = string.Empty;
        protected short _currentUpdatedCount;

        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and stripped of underscores before matching, so "Zip_Code",
                // "ZIPCODE" and "zipcode" all resolve to the same column.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "ziptocityid": return ZiptocityId;
                    case "countryid": return CountryId;
                    case "zipcode":  return Zipcode;
                    case "city": return City;
                    case "updatedcount": return UpdatedCount;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }

            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                { 
                    // The primary key is read-only through this indexer; it changes only via
                    // SetPrimaryKey, OnLoad, Reset or an index's UpdateRow.
                    case "ziptocityid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // Each cast unboxes, so the boxed value must be of exactly the column's type:
                    // a boxed long passed for CountryId throws InvalidCastException.
                    case "countryid": CountryId = (int)value; break;
                    case "zipcode": Zipcode = (string)value; break;
                    case "city": City = (string)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same name normalisation and key rule as the indexer setter; this is the path the
            // base class uses to assign by name.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            { 
                case "ziptocityid":  throw new SoException("It is not possible assign a value to the primary key.", true);
                case "countryid": CountryId = (int)value; break;
                case "zipcode": Zipcode = (string)value; break;
                case "city": City = (string)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
                // Persisted values are only reported when the field belongs to this row's table: a
                // loaded row requires the field's parent to equal this exact TableInfo, while a
                // new row also accepts any parent for which IsSameTable holds. Any other field
                // yields null.
                if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                {
                    switch (field.Name.ToLowerInvariant().Replace("_", ""))
                    {
                        // When the field is not readable, the type's default (0 or empty string)
                        // is returned instead of the stored value, so the result alone does not
                        // tell a real zero from a hidden one; IsPersistedFieldValueKnown answers
                        // that.
                        case "ziptocityid": return _sentries.FieldRight(_tableInfo.ZiptocityId).CanDo(EFieldRight.Read)
                                                        ? _persistedZiptocityId
                                                        : default(int);
                        case "countryid": return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read)
                                                        ? _persistedCountryId
                                                        : default(int);
                        case "zipcode": return _sentries.FieldRight(_tableInfo.Zipcode).CanDo(EFieldRight.Read)
                                                        ? _persistedZipcode
                                                        : string.Empty;
                        case "city": return _sentries.FieldRight(_tableInfo.City).CanDo(EFieldRight.Read)
                                                        ? _persistedCity
                                                        : string.Empty;
                        case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
                                                        ? _persistedUpdatedCount
                                                        : default(short);
                        default: throw new ArgumentException("Unknown field: " + field.Name);
                    }
                }
                else
                {
                    return null;
                }
            }

        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Uses the same table test and read-right checks as GetPersistedFieldValue, but an
            // unrecognised field name falls through to false instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                {
                    switch (field.Name.ToLowerInvariant().Replace("_", ""))
                    {
                        case "ziptocityid": return _sentries.FieldRight(_tableInfo.ZiptocityId).CanDo(EFieldRight.Read);
                        case "countryid": return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);
                        case "zipcode": return _sentries.FieldRight(_tableInfo.Zipcode).CanDo(EFieldRight.Read);
                        case "city": return _sentries.FieldRight(_tableInfo.City).CanDo(EFieldRight.Read);
                        case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    }
                }
                return false;
            }

        protected internal ZipToCityRow(ZipToCityRowIdxBase idx) 
            : base(idx) 
        {
            // A null index falls back to the default ZipToCity table info, so the row always has a
            // table description to build SQL from.
            _tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetZipToCityTableInfo();
        }

        public static ZipToCityRow CreateNew()
        {
            return (ZipToCityRow)ClassFactory.Create(typeof(ZipToCityRow));
        }

        public static ZipToCityRow GetFromReader(SoDataReader reader, ZipToCityTableInfo tableInfo)
        {
            ZipToCityRow row = ZipToCityRow.CreateNew();
            // When the key column yields null, the row is returned unloaded, with persisted id 0,
            // so it reports IsNew.
            if (reader[tableInfo.ZiptocityId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ZipToCityRow> GetFromCustomSearchAsync(ZipToCityRow.CustomSearch query, CancellationToken cancellationToken = default)
            => await query.ToZipToCityRowAsync(cancellationToken);

        /// <summary>
        /// Builds a primary-key index and loads through it, so the result depends on how
        /// ToZipToCityRowAsync loads the row for that id.
        /// </summary>
        public static async Task<ZipToCityRow> GetFromIdxZiptocityIdAsync(int ziptocityId, CancellationToken cancellationToken = default)
            => await (new ZipToCityRow.IdxZiptocityId(ziptocityId)).ToZipToCityRowAsync(cancellationToken);


        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public ZipToCityTableInfo ZipToCityTableInfo
        {
            get { return _tableInfo; }
        }

        // IBaseRow Methods

        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
            => await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        

        public override string ToString()
        {
            // Example: a loaded, unchanged row with id 42, zip "1234" and city "X" gives
            // "ZipToCity (42) 1234, X, "; empty zip or city parts are skipped, and the trailing
            // separator stays.
            String result = "ZipToCity ";

            if (IsNew) result += "[New] ";
            if (IsDirty) result += "[Dirty] ";

            result += "(" + ZiptocityId.ToString() + ") ";
            if (_currentZipcode != string.Empty) result += _currentZipcode + ", ";
            if (_currentCity != string.Empty) result += _currentCity + ", ";

            return result;
        }
        
        // Accessors

        protected override Parameter InnerPrimaryKeyValue
        {
            // Built from the current, not the persisted, key value.
            get { return S.Parameter(Convert.ToInt32(_currentZiptocityId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ZiptocityId; }
        }


        // IStorableRow Members

        public override bool IsNew
        {
            // A persisted id of 0 is the marker for a row never loaded or saved, so a loaded row
            // whose database id is 0 would also count as new.
            get { return _persistedZiptocityId == 0; }
        }

        public override void SetRowAsNew()
        {
            // Setting current to -1 while persisted is 0 makes the key differ, so IsDirty reports
            // true even with no other edits.
            _persistedZiptocityId = 0;
            _currentZiptocityId = -1;
        }
        

        public override bool IsDirty
        {
            get
            {
                // Compares every field, key included. A changed key therefore counts as dirty,
                // even though InnerFieldValuePairs refuses to update a loaded row with a changed
                // key.
                return _currentZiptocityId != _persistedZiptocityId ||
                    _currentCountryId != _persistedCountryId ||
                    _currentZipcode != _persistedZipcode ||
                    _currentCity != _persistedCity ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection parameters = new ArgumentParameterCollection();
                // An insert sends all five columns, the current key included; an update sends only
                // the columns whose current value differs from the persisted one.
                if (IsNew == true)
                {
                    parameters[_tableInfo.ZiptocityId] = S.Parameter(_currentZiptocityId);
                    parameters[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
                    parameters[_tableInfo.Zipcode] = S.Parameter(_currentZipcode);
                    parameters[_tableInfo.City] = S.Parameter(_currentCity);
                    parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    if (_currentZiptocityId != _persistedZiptocityId)
                    {
                        // A loaded row whose current key was changed, for example through
                        // SetPrimaryKey or an index's UpdateRow, cannot be written as an update.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ZipToCity.ZiptocityId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Example: after loading a row and changing only City, the collection holds
                    // one entry for City; with no edits it is empty.
                    if (_currentCountryId != _persistedCountryId) parameters[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
                    if (_currentZipcode != _persistedZipcode) parameters[_tableInfo.Zipcode] = S.Parameter(_currentZipcode);
                    if (_currentCity != _persistedCity) parameters[_tableInfo.City] = S.Parameter(_currentCity);
                    if (_currentUpdatedCount != _persistedUpdatedCount) parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }

                return parameters;
            }
        }

        // field values
        public virtual int ZiptocityId => _currentZiptocityId;

        public virtual int CountryId
        {
            get => _currentCountryId;
            set 
            {
                // Setters only assign; change tracking comes entirely from comparing current with
                // persisted in IsDirty, so setting a value back to its persisted value makes the
                // row clean again.
                if(_currentCountryId != value)
                {
                    _currentCountryId = value;
                }
            }        
        }

        public virtual string Zipcode
        {
            get => _currentZipcode;
            set
            {
                if(_currentZipcode != value)
                {
                    _currentZipcode = value;
                }
            }        
        }

        public virtual string City
        {
            get => _currentCity;
            set
            {
                if(_currentCity != value)
                {
                    _currentCity = value;
                }
            }        
        }

        public virtual short UpdatedCount
        {
            get => _currentUpdatedCount;
            set
            {
                if(_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }        
        }

        // IStorableRow methods
        protected override void Reset()
        {
            // Discards all unsaved edits, the key included, by copying the persisted values over
            // the current ones.
            _currentZiptocityId = _persistedZiptocityId;
            _currentCountryId = _persistedCountryId;
            _currentZipcode = _persistedZipcode;
            _currentCity = _persistedCity;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        // IActiveRow methods

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws InvalidCastException if the reader was opened for a different table
            // info type.
            _tableInfo = (ZipToCityTableInfo)tableInfo;
            // Each value is unboxed to the column's exact type, so the reader must supply int,
            // string and short values for these columns.
            _persistedZiptocityId = (int)reader[_tableInfo.ZiptocityId];
            _persistedCountryId = (int)reader[_tableInfo.CountryId];
            _persistedZipcode = (string)reader[_tableInfo.Zipcode];
            _persistedCity = (string)reader[_tableInfo.City];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Filling persisted first and then copying into current leaves a freshly loaded row
            // clean, with IsDirty false.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key, and so IsNew, changes only once
            // OnSavedAsync sees a successful insert or update.
            _currentZiptocityId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure, or for SQL types other than insert and update, persisted values stay as
            // they were, so the row keeps its dirty state.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key makes persisted id non-zero after a successful insert with a
                    // non-zero key, so IsNew turns false and the next save builds an update.
                    _persistedZiptocityId = _currentZiptocityId;
                    _persistedCountryId = _currentCountryId;
                    _persistedZipcode = _currentZipcode;
                    _persistedCity = _currentCity;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validate all fields in the table and set default values as needed
        /// </summary>
        /// <param name="rowValidator">RowValidator to use</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator can rewrite current values. Persisted
            // values are untouched, so any rewrite then shows up in IsDirty and in the update
            // parameters.
            rowValidator.ValidateField(ref _currentZiptocityId, _tableInfo.ZiptocityId);
            rowValidator.ValidateField(ref _currentCountryId, _tableInfo.CountryId);
            rowValidator.ValidateField(ref _currentZipcode, _tableInfo.Zipcode);
            rowValidator.ValidateField(ref _currentCity, _tableInfo.City);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        
        [ExcludeFromCodeCoverage]
        public abstract partial class ZipToCityRowIdxBase : IdxBase<ZipToCityTableInfo>
        {
            /// <summary>
            /// The implicit conversions call the synchronous versions generated from the
            /// CreateSyncVersion methods below, so an assignment such as ZipToCityRow r = new
            /// IdxZiptocityId(5); blocks and loads from the database.
            /// </summary>
            public static implicit operator ZipToCityRow(ZipToCityRowIdxBase pThis)
            {
                return pThis.ToZipToCityRow();
            }

            public static implicit operator ZipToCityRows(ZipToCityRowIdxBase pThis)
            {
                return pThis.ToZipToCityRows();
            }

            /// <summary>
            /// Every index is bound to the default ZipToCity table info, which the created row then
            /// picks up through its constructor.
            /// </summary>
            protected ZipToCityRowIdxBase()
                : base(TablesInfo.GetZipToCityTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZipToCityTableInfo ZipToCityTableInfo
            { 
                get { return TableInfo; } 
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ZipToCityRow> ToZipToCityRowAsync(CancellationToken cancellationToken = default)
            {
                // The cast to ITableRowLoadHandler picks the overload below, loading without a
                // handler.
                return await ToZipToCityRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ZipToCityRow> ToZipToCityRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself is handed to the factory so the new row is tied to this index's
                // restriction and table info before RowLoadAsync runs.
                ZipToCityRow row = (ZipToCityRow)ClassFactory.Create(typeof(ZipToCityRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ZipToCityRows> ToZipToCityRowsAsync(CancellationToken cancellationToken = default)
            {
                // With two arguments, null resolves to the factory overload below, so the rows
                // load without a handler factory.
                return await ToZipToCityRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ZipToCityRows> ToZipToCityRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection receives this index, so its restriction and ordering drive
                // RowsLoadAsync.
                ZipToCityRows rows = new ZipToCityRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class ZipToCityRowIdx : ZipToCityRowIdxBase
        {
            /// <summary>
            /// Adds nothing to ZipToCityRowIdxBase.
            /// </summary>
            protected ZipToCityRowIdx() {}
        }

        [ExcludeFromCodeCoverage]
        public class IdxZiptocityId : ZipToCityRowIdx
        {
            private int _ziptocityId;
            public IdxZiptocityId(int ziptocityId)
            {
                _ziptocityId = ziptocityId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ZipToCityRow row = (ZipToCityRow)baseRow;
                // Writes the looked-up id straight into the row's current key field, bypassing the
                // read-only ZiptocityId property; the persisted key is left alone.
                row._currentZiptocityId = _ziptocityId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Selects rows whose ZiptocityId equals the id given to the constructor,
                    // passed as an SQL parameter.
                    return TableInfo.ZiptocityId.Equal(S.Parameter(_ziptocityId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ZipToCityRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The restriction starts as null, while the ordering starts as an empty object
                // that callers extend through the OrderBy property.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form search has no single key to copy into the row, so nothing is written.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning replaces any restriction built so far by RestrictionAnd or
                // RestrictionOr, and null clears it.
                set { _restriction = value; }
            }

            /// <summary>
            /// There is no setter: callers change the ordering by modifying the returned object.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition is adopted as is, since there is nothing yet to combine it
                // with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Conditions nest in call order: RestrictionAnd(a), RestrictionOr(b),
                // RestrictionAnd(c) builds a.Or(b).And(c).
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same rule as RestrictionAnd, combining with Or instead.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
