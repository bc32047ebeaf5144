using ZenreTix;
using ZenreTix.CDLegacy;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Class made for a faster creation/fill of generic lists with our data
    /// row object. Careful though, most columns are select-only fields while
    /// a limited amount of them are update-able a save in the database will
    /// fail for such columns.
    /// </summary>

    [ExcludeFromCodeCoverage]
    public class LantaVioIdlistRow : TableRowBase
    {
        private LantaVioIdlistTableInfo _tableInfo;

        /// <summary>
        /// Generic field accessor method.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match case-insensitively with underscores removed, so "Name", "NAME"
                // and "na_me" all resolve to the name column. "id" is accepted as an alias for the
                // key.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                    case "lantavioidlistid":
                        return this.LantaVioIdlistId;

                    case "name":
                        return this.Name;


                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                    case "lantavioidlistid":
                        // The key can only change through load, SetPrimaryKey or the index, never
                        // through the indexer.
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "name":
                        this.Name = (System.String)value;
                        break;


                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "id":
                case "lantavioidlistid":
                    // Same rule as the indexer setter: the key cannot be written through the
                    // generic path.
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "name":
                    this.Name = (System.String)value;
                    break;


                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override Object GetPersistedFieldValue(FieldInfo field)
        {
            // Existing rows must share this exact TableInfo instance, while new rows accept any
            // TableInfo for the same table. For any other table the result is null, not an
            // exception.
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew)) // Just to be sure
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                        // Without Select right on the key, 0 is returned instead of the stored
                        // key. The name falls back to an empty string the same way, so the caller
                        // cannot tell a hidden value from a real one.
                        return (_sentries.FieldRight(_tableInfo.LantaVioIdlistId).CanDo(EFieldRight.Read)
                            ? (Object) this._persistedLantaVioIdlistId
                            : (Object) 0);

                    case "name":
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)
                            ? (Object) this._persistedName
                            : (Object) string.Empty);


                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew)) // Just to be sure
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.LantaVioIdlistId).CanDo(EFieldRight.Read);

                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                }
            }
            // Unknown field names and other tables give false here, whereas GetPersistedFieldValue
            // throws for an unknown name.
            return false;
        }

        //
        // Actual underlying fields.
        //


        protected int _persistedLantaVioIdlistId;
        protected int _currentLantaVioIdlistId;

        protected string _persistedName = string.Empty;
        protected string _currentName = string.Empty;


        protected internal LantaVioIdlistRow(LantaVioIdlistRowIdxBase idx)
            : base(idx)
        {
            // Without an index, the shared table info for this table is used.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetLantaVioIdlistTableInfo();
        }

        /// <summary>
        /// Creates a new row with the default table data.
        /// </summary>
        /// <returns>A new, initialized row.</returns>
        public static LantaVioIdlistRow CreateNew()
        {
            return (LantaVioIdlistRow)ClassFactory.Create(typeof(LantaVioIdlistRow));
        }

        /// <summary>
        /// Do not call directly, use LantaVioIdlistRow instead!
        /// </summary>
        public static LantaVioIdlistRow GetFromReader(SoDataReader reader, LantaVioIdlistTableInfo tableInfo)
        {
            LantaVioIdlistRow row = CreateNew();
            // If the key column reads as null, nothing is loaded and the row stays new with
            // default values.
            if (reader[tableInfo.LantaVioIdlistId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<LantaVioIdlistRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            LantaVioIdlistRow row = await query.ToLantaVioIdlistRowAsync(cancellationToken);
            return row;
        }

        /// <summary>
        /// Selector given access to the amount of information supplied for a certain id.
        /// </summary>
        public static async Task<LantaVioIdlistRow> GetFromIdxLantaVioIdlistIdAsync(
            int lantaVioIdlistId, CancellationToken cancellationToken = default)
        {
            IdxLantaVioIdlistId idx = new IdxLantaVioIdlistId(lantaVioIdlistId);
            LantaVioIdlistRow row = await idx.ToLantaVioIdlistRowAsync(cancellationToken);
            return row;
        }

        public override TableInfo TableInfo { get { return this._tableInfo; } }
        public LantaVioIdlistTableInfo LantaVioIdlistTableInfo { get { return this._tableInfo; } }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        public override string ToString()
        {
            string s = "LantaVioIdlist ";
            if (IsNew) s += "[New] ";
            if (IsDirty) s += "[Dirty] ";

            // This shows the current key, which is -1 after SetRowAsNew. The name is omitted when
            // empty, and the trailing ", " is kept.
            s += "(" + LantaVioIdlistId + ") ";

            if (_currentName != string.Empty) s += _currentName + ", ";

            return s;
        }

        //
        // Table specific primary key accessors, used internally by ORMUpdater and others.
        //

        /// <summary>
        /// InnerPrimaryKeyValue is a generic accessor used only by the framework super users, do not use this.
        /// Everyone else should know ZenreTix.CRM.Rows.LantaVioIdlistRow is of type for example ProjectRow
        /// and that it holds the properties such as ProjectId, ProjectName etc.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentLantaVioIdlistId)); } }

        /// <summary>
        /// InnerPrimaryKey is a generic accessor used only by the framework super users, do not use this.
        /// Everyone else should know ZenreTix.CRM.Rows.LantaVioIdlistRow is of type for example ProjectRow
        /// and that it holds the properties such as ProjectId, ProjectName etc.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey { get { return this._tableInfo.LantaVioIdlistId; } }

        /// <summary>
        /// Tests if the row is added to the database or not, if it is not added and you try to access
        /// any read-pro
        /// </summary>
        public override bool IsNew
        {
            // A persisted key of 0 is what marks a row as unsaved. A row loaded with key 0 would
            // therefore also count as new.
            get { return this._persistedLantaVioIdlistId == 0; }
        }

        /// <summary>
        /// Must be used if you get a PermanentEntry error while saving a row, to set the row to New.
        /// Afterwards you must set the properties you need to update and Save again.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedLantaVioIdlistId = 0;
            // The current key becomes -1 while the persisted key becomes 0, so the row reports
            // itself dirty even if nothing else changed. The name values are left as they are.
            this._currentLantaVioIdlistId = -1;
        }

        /// <summary>
        /// Checks if any of the properties in this class has been modified since the creation/fetching of data.
        /// </summary>
        public override bool IsDirty
        {
            // Each column keeps a persisted and a current copy, and dirty means any pair differs.
            // A new column needs its own pair here, in Reset, in OnLoad and in OnSavedAsync.
            get { return ((this._currentLantaVioIdlistId != this._persistedLantaVioIdlistId) || (this._currentName != this._persistedName)); }
        }

        /// <summary>
        /// InnerFieldValuePairs is a generic accessor used only by the framework super users, do not use this.
        /// Everyone else should know ZenreTix.CRM.Rows.LantaVioIdlistRow is of type for example ProjectRow
        /// and that it holds the properties such as ProjectId, ProjectName etc.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // Inserting?
                if (IsNew)
                {
                    // An insert sends every column, including the current key exactly as it stands
                    // at this point.
                    fieldValuePairs[this._tableInfo.LantaVioIdlistId] = S.Parameter(this._currentLantaVioIdlistId);
                    fieldValuePairs[this._tableInfo.Name] = S.Parameter(this._currentName);
                }
                else
                // Updating?
                {
                    // Verify that the primary key hasn't been illegal changed.
                    if (_currentLantaVioIdlistId != _persistedLantaVioIdlistId)
                    {
                        // An update is keyed on the persisted value, so a differing current key
                        // would point the update at the wrong row.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. LantaVioIdlist.LantaVioIdlistId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Only a changed name is sent. An unchanged existing row yields an empty
                    // collection.
                    if (_currentName != _persistedName) fieldValuePairs[this._tableInfo.Name] = S.Parameter(this._currentName);
                }
                return fieldValuePairs;
            }
        }

        //
        // Properties
        //
        /// <summary>
        /// LantaVioIdlist.LantaVioIdlistId
        /// Required. Primary key of the LantaVioIdlist.
        /// </summary>
        public virtual int LantaVioIdlistId
        {
            get { return _currentLantaVioIdlistId; }
        }

        /// <summary>
        /// LantaVioIdlist.Name
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Resets all non-keyfields to their persisted values,
        /// e.g. the values from the last load or update.
        /// Only enabled for ORMUpdater.
        /// </summary>
        protected override void Reset()
        {
            // Both the key and the name are copied back, so IsDirty is false afterwards.
            this._currentLantaVioIdlistId = this._persistedLantaVioIdlistId;
            this._currentName = this._persistedName;
        }

        /// <summary>
        /// The last stage in Load, this method will call in to the generated derived classes which will read/extract data from the database reader.
        /// </summary>
        /// <param name="reader"></param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (LantaVioIdlistTableInfo)tableInfo;

            // The persisted values are filled first, and Reset then copies them to the current
            // fields. A freshly loaded row is therefore neither new (unless its key is 0) nor
            // dirty.
            this._persistedLantaVioIdlistId = (System.Int32)reader[this._tableInfo.LantaVioIdlistId];
            this._persistedName = (System.String)reader[this._tableInfo.Name];
            Reset();
        }

        /// <summary>
        /// STOP SUPER USER NOISE (or read summary or ask before doing anything)
        /// Sets the primary key of the row externally. Typically used by the batch save code.
        /// Don't call this unless you really must (e.g. experimental framework code).
        /// </summary>
        /// <param name="primaryKey">the primary key of the row.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key stays as it was until OnSavedAsync,
            // so a new row stays new until the save succeeds.
            _currentLantaVioIdlistId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
            return;
        }

        /// <summary>
        /// Called internally after save/delete to update state in this object and others.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only a successful insert or update moves the current values into the persisted
                // ones. After a failure, or any other SQL type, the row keeps its old persisted
                // state and stays dirty.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    this._persistedLantaVioIdlistId = this._currentLantaVioIdlistId;
                    this._persistedName = this._currentName;
                }
            }
            // The persisted state is updated before the base handler runs, so anything there
            // reading IsNew or IsDirty already sees the saved values.
            await base.OnSavedAsync(bSucceeded);

            return;
        }

        /// <summary>
        /// Performs validation on fields whose data length can be controlled
        /// by the user. The validator interface presents a set of
        /// ValidateField methods for testing a field's contents for
        /// the different types of values.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {

            // The current fields are passed by reference, so the validator can change them in
            // place before saving.
            rowValidator.ValidateField(ref _currentLantaVioIdlistId, _tableInfo.LantaVioIdlistId);                rowValidator.ValidateField(ref _currentName, _tableInfo.Name);            }

        public static LantaVioIdlistRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToLantaVioIdlistRow();
        }

        //
        // IDX support classes and class factories.
        //

        /// <summary>
        /// Class is subclass of TableRowBase to enable construction.
        /// However this base idx class is SHOULD NOT be instantiated directly.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LantaVioIdlistRowIdxBase : IdxBase<LantaVioIdlistTableInfo>
        {
            public static implicit operator LantaVioIdlistRow(LantaVioIdlistRowIdxBase pThis)
            {
                return pThis.ToLantaVioIdlistRow();
            }

            public static implicit operator LantaVioIdlistRows(LantaVioIdlistRowIdxBase pThis)
            {
                return pThis.ToLantaVioIdlistRows();
            }

            protected LantaVioIdlistRowIdxBase()
                : base(TablesInfo.GetLantaVioIdlistTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public LantaVioIdlistTableInfo LantaVioIdlistTableInfo
            {
                get { return this.TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LantaVioIdlistRow> ToLantaVioIdlistRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToLantaVioIdlistRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LantaVioIdlistRow> ToLantaVioIdlistRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is created with this index, so its TableInfo comes from the index. The
                // load then uses the index's restriction and order.
                var row = (LantaVioIdlistRow)ClassFactory.Create(typeof(LantaVioIdlistRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LantaVioIdlistRows> ToLantaVioIdlistRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToLantaVioIdlistRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LantaVioIdlistRows> ToLantaVioIdlistRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                LantaVioIdlistRows rows = new LantaVioIdlistRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public LantaVioIdlistRow ToLantaVioIdlistRow()
            {
                return ToLantaVioIdlistRow(null);
            }

            public LantaVioIdlistRow ToLantaVioIdlistRow(ITableRowLoadHandler handler)
            {
                var row = (LantaVioIdlistRow)ClassFactory.Create(typeof(LantaVioIdlistRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public LantaVioIdlistRows ToLantaVioIdlistRows()
            {
                return ToLantaVioIdlistRows(null);
            }

            public LantaVioIdlistRows ToLantaVioIdlistRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                LantaVioIdlistRows rows = new LantaVioIdlistRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Class is subclass of TableRowBase to enable construction.
        /// However this base idx class is SHOULD NOT be instantiated directly.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LantaVioIdlistRowIdx : LantaVioIdlistRowIdxBase
        {
            protected LantaVioIdlistRowIdx()
            {
            }
        }

        /// <summary>
        /// Use only for deserialization.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxLantaVioIdlistId : LantaVioIdlistRowIdx
        {
            private int _lantaVioIdlistId;

            public IdxLantaVioIdlistId(int lantaVioIdlistId)
            {
                _lantaVioIdlistId = lantaVioIdlistId;
            }

            /// <summary>
            /// Only the current key is set, and the persisted key stays 0 until an actual load
            /// fills it.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((LantaVioIdlistRow)baseRow)._currentLantaVioIdlistId = _lantaVioIdlistId;
            }

            protected override Restriction InnerRestriction
            {
                // This matches exactly one key value.
                get { return this.TableInfo.LantaVioIdlistId.Equal(S.Parameter(_lantaVioIdlistId)); }
            }
        }

        /// <summary>
        /// Use only for deserialization.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LantaVioIdlistRowIdx
        {
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            public CustomSearch()
            {
                // Restriction starts as null and OrderBy starts empty. Callers add sort terms
                // through the OrderBy property, which has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to copy into the row, so nothing is set.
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
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added is taken as is; later ones are combined with what is
                // already there.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Or is applied to the whole existing restriction as it stands, not only to the
                // last term added.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
