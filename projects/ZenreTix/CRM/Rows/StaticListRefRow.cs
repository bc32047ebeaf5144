/*
 * Holds one row of the static list ref table, which has an int primary key, RefId and ListId. Each
 * column is kept twice: the persisted value, as last loaded or saved, and the current value, as
 * edited. IsNew, IsDirty, Reset and the SQL field-value pairs all come from comparing these two
 * sets. A row is filled from a data reader through GetFromReader and OnLoad, or through an index
 * object (IdxStaticListRefId by key, CustomSearch by any restriction). The index object creates
 * the row through ClassFactory, passes itself to the constructor and then asks the row to load.
 * After a successful insert or update, OnSavedAsync copies the current values into the persisted
 * ones, so the row is no longer dirty.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.ExceptionsResource;
using ZenreTix.Factory;
using ZenreTix.Logging;
using ZenreTix.Scripting;
using ZenreTix.SystemServiceDiscovery;
using ZenreTix.Util;
using ZenreTix.Security;
using ZenreTix.Instrumentation;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This class represents one static object (an object means one row) in the static list ref table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class StaticListRefRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup. The constructor takes it from the index, or
        /// from the shared table info when there is no index. OnLoad replaces it with the table
        /// info the reader was read with.
        /// </summary>
        private StaticListRefTableInfo _tableInfo;

        /// <summary>
        /// Key as last loaded or saved. The value 0 is the "new row" sentinel tested by IsNew, and
        /// the field's default is 0, so a row that was never loaded counts as new.
        /// </summary>
        protected int _persistedStaticListRefId;
         
        /// <summary>
        /// Current key. No public setter writes it; it changes only through SetPrimaryKey,
        /// IdxStaticListRefId.UpdateRow, Reset, SetRowAsNew and the by-ref Validate call.
        /// </summary>
        protected int _currentStaticListRefId;

        /// <summary>
        /// Field names are matched case-insensitively with underscores removed, so
        /// "Static_List_Ref_Id", "StaticListRefId" and "id" all reach the key. Any other name
        /// throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "staticlistrefid":
                        return StaticListRefId;

                    case "refid": 
                        return RefId;

                    case "listid": 
                        return ListId;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The value is unboxed with (int), so only a boxed int works; a boxed long, for
            // example, throws InvalidCastException. Writes go through the RefId and ListId
            // property setters.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": 
                    case "staticlistrefid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);

                    case "refid": 
                        RefId = (int) value; 
                        break;
                    
                    case "listid": 
                        ListId = (int) value; 
                        break;
                    
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Follows the same name matching and the same key-assignment refusal as the indexer
        /// setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "staticlistrefid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);

                case "refid": 
                    RefId = (int) value; 
                    break;
                
                case "listid": 
                    ListId = (int) value; 
                    break;
                
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value, not the current one. For a loaded row the field must belong
        /// to this exact TableInfo instance; for a new row, any table info for the same table is
        /// accepted. For any other field the method returns null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Only columns belonging to this specific table are ok to return.
            // (SON defers reading the value until needed)
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {

                // Only "id", "refid" and "listid" are matched here; any other normalized name
                // throws.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                       
                        case "id":
                            // Without read right the key reads as 0, the same value IsNew treats
                            // as "new".
                            return _sentries.FieldRight(_tableInfo.StaticListRefId).CanDo(EFieldRight.Read ) ? _persistedStaticListRefId : 0;

                        case "refid":
                            // Without read right this returns -1, the same as the column's unset
                            // default.
                            return _sentries.FieldRight(_tableInfo.RefId).CanDo(EFieldRight.Read ) ? _persistedRefId : -1;

                        case "listid":
                            return _sentries.FieldRight(_tableInfo.ListId).CanDo(EFieldRight.Read ) ? _persistedListId : -1;

                        default:
                            throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// True only when the field passes the same table test and the caller may read the column.
        /// Unknown names fall through to false instead of throwing, unlike GetPersistedFieldValue.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Only columns belonging to this specific table are ok to test.
            // (SON defers reading the value until needed, so we need to be able to tell when the value is accessible to the caller)
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                        case "id":
                            return _sentries.FieldRight(_tableInfo.StaticListRefId).CanDo(EFieldRight.Read);

                        case "refid":
                            return _sentries.FieldRight(_tableInfo.RefId).CanDo(EFieldRight.Read);

                        case "listid":
                            return _sentries.FieldRight(_tableInfo.ListId).CanDo(EFieldRight.Read);

                        default:
                            break;
                }
            }

            return false;
        }

        /// <summary>
        /// The non-key columns start at -1 on both the persisted and current side, so a fresh row
        /// is not dirty.
        /// </summary>
        protected int _persistedRefId = -1;
        protected int _persistedListId = -1;

        protected int _currentRefId = -1;
        protected int _currentListId = -1;

        /// <summary>
        /// Takes the table info from the index that created the row; a null index falls back to the
        /// shared static list ref table info.
        /// </summary>
        protected internal StaticListRefRow(StaticListRefRowIdxBase idx) : base(idx) 
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetStaticListRefTableInfo();
        }

        public static StaticListRefRow CreateNew()
        {
            // The factory result is cast, so it must be a StaticListRefRow or a subclass of it.
            return (StaticListRefRow)ClassFactory.Create(typeof(StaticListRefRow));
        }

        /// <summary>
        /// If the reader's key column is null, for example from an outer join with no match, the
        /// row is returned unloaded. Its persisted key stays 0, so IsNew is true.
        /// </summary>
        public static StaticListRefRow GetFromReader(SoDataReader reader, StaticListRefTableInfo tableInfo)
        {
            StaticListRefRow row = CreateNew();

            if (reader[tableInfo.StaticListRefId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Retrieve one row from the database using custom search criteria through the search parameter.
        /// </summary>
        /// <example>
        /// Example to retrieve a StaticListRef from the database:
        /// <code>
        /// //Create and initalize a new query type for StaticListRefs
        /// StaticListRefRow.CustomSearch aCustQry;
        /// aCustQry = new StaticListRefRow.CustomSearch();
        /// aCustQry.Restriction = TablesInfo.GetStaticListRefTableInfo().StaticListRefId.Equal(1);
        /// 
        /// //Run the query and get the StaticListRef
        /// StaticListRefRow aStaticListRefRow = StaticListRefRow.GetFromCustomSearch(aCustQry);
        /// </code>
        /// </example>
        /// <seealso cref="StaticListRefRow"/>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<StaticListRefRow> GetFromCustomSearchAsync(StaticListRefRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loading and the single-row result come entirely from the query object's conversion
            // method.
            return await query.ToStaticListRefRowAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieve the persisted static object StaticListRef from the database.
        /// All primary key arguments need to be supplied in order to retrieve the record.
        /// </summary>
        /// <remarks>
        /// StaticListRefRow aStaticListRefRow = await StaticListRefRow.GetFromIdxStaticListRefIdAsync(staticListRefId);
        /// </remarks>
        /// <seealso cref="StaticListRefRow"/>
        public static async Task<StaticListRefRow> GetFromIdxStaticListRefIdAsync(int staticListRefId, CancellationToken cancellationToken = default)
        {
            // Builds a key-equality index and lets it create and load the row.
            var idx = new IdxStaticListRefId(staticListRefId);
            return await idx.ToStaticListRefRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo { 
            get { 
                return _tableInfo; 
            } 
        }

        /// <summary>
        /// Gets the StaticListRef table information object.
        /// Use this object to access the columns in the table.
        /// </summary>
        /// <seealso cref="StaticListRefTableInfo"/>
        public StaticListRefTableInfo StaticListRefTableInfo
        {
            get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// A freshly created row prints "StaticListRef [New] (0) ". After SetRowAsNew, the current
        /// key is -1 against a persisted 0, so it prints "StaticListRef [New] [Dirty] (-1) ".
        /// </summary>
        public override string ToString() 
        {
            string returnValue = "StaticListRef ";
            if (IsNew)
                returnValue = returnValue + "[New] ";
            if (IsDirty)
                returnValue = returnValue + "[Dirty] ";
            returnValue = returnValue + "(" + StaticListRefId + ") " ;
            return returnValue;
        }

        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue 
        { 
            get { 
                // Wraps the current key, not the persisted one, as the SQL parameter value.
                return S.Parameter(Convert.ToInt32(_currentStaticListRefId)); 
            } 
        }

        protected override FieldInfo InnerPrimaryKey { 
            get { 
                return _tableInfo.StaticListRefId; 
            } 
        }

        public override bool IsNew
        {
            get
            {
                // Only the persisted key decides this, so a row keeps counting as new until a
                // successful save copies the current key across.
                return _persistedStaticListRefId == 0;
            }
        }

        /// <summary>
        /// Setting the persisted key to 0 makes IsNew true, and the current key of -1 differs from
        /// it, so IsDirty becomes true as well. RefId and ListId are left as they are and are sent
        /// with the next insert.
        /// </summary>
        public override void SetRowAsNew()
        {
			_persistedStaticListRefId = 0;
			_currentStaticListRefId = -1;
        }

        public override bool IsDirty
        {
            get
            {
            // True if any of the three columns differs between its current and persisted value.
            return 
                _currentStaticListRefId != _persistedStaticListRefId ||
                _currentRefId != _persistedRefId ||
                _currentListId != _persistedListId ;
            }
        }

        /// <summary>
        /// For a new row, all three columns are listed, the current key included. For an existing
        /// row, the key may not have changed; if it has, an exception is thrown. Otherwise only the
        /// changed columns are listed. Example: a loaded row with RefId 5 set to 7 and ListId
        /// untouched yields only the RefId pair, and an untouched row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                const string errorMessage = "The persisted and current primary key (e.g. StaticListRef.StaticListRefId) should be the same for an SQL UPDATE command!";
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.StaticListRefId] = S.Parameter(_currentStaticListRefId);
                    fieldValuePairs[_tableInfo.RefId] = S.Parameter(_currentRefId);
                    fieldValuePairs[_tableInfo.ListId] = S.Parameter(_currentListId);
                }
                else
                {
                    if (_currentStaticListRefId != _persistedStaticListRefId)
                        throw new SoIllegalOperationException(errorMessage, true);

                    if (_currentRefId != _persistedRefId)
                        fieldValuePairs[_tableInfo.RefId] = S.Parameter(_currentRefId);

                    if (_currentListId != _persistedListId)
                        fieldValuePairs[_tableInfo.ListId] = S.Parameter(_currentListId);
                }

                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Get the value of column StaticListRefId. 
        /// Set methods are not available because the value can not be changed.
        /// </summary>
        /// <value>
        /// <para>This column have the following properties:</para>
        /// <list type="bullet">
        /// <item>Type = int</item>
        /// <item>4 byte(s) long</item>
        /// <item>Cultureinfo = </item>
        /// <item>Localization datatype = none</item>
        /// <item>Required = Yes</item>
        /// <item>Validation rule = "" </item>
        /// <item>Validation text = "" </item>
        /// </list>
        /// <para>Key values: </para>
        /// <list type="bullet">
        /// <item>IdxStaticListRefId (primary key)</item>
        /// </list>
        /// </value>
        /// <seealso cref="StaticListRefRow"/>
        public virtual int StaticListRefId
        {
            get
            {
                return _currentStaticListRefId;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column RefId.
        /// </summary>
        /// <value>
        /// <para>This column have the following properties:</para>
        /// <list type="bullet">
        /// <item>Type = int</item>
        /// <item>4 byte(s) long</item>
        /// <item>Cultureinfo = </item>
        /// <item>Localization datatype = none</item>
        /// <item>Required = No</item>
        /// <item>Validation rule = "" </item>
        /// <item>Validation text = "" </item>
        /// </list>
        /// </value>
        /// <seealso cref="StaticListRefRow"/>
        public virtual int RefId
        {
            get
            {
                return _currentRefId;
            }
            set
            {
                // Only assigns when the value differs. Dirty tracking comes from comparison with
                // the persisted value, not from this setter.
                if (_currentRefId != value)
                {
                    _currentRefId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the column ListId.
        /// </summary>
        /// <value>
        /// <para>This column have the following properties:</para>
        /// <list type="bullet">
        /// <item>Type = int</item>
        /// <item>4 byte(s) long</item>
        /// <item>Cultureinfo = </item>
        /// <item>Localization datatype = none</item>
        /// <item>Required = No</item>
        /// <item>Validation rule = "" </item>
        /// <item>Validation text = "" </item>
        /// </list>
        /// </value>
        /// <seealso cref="StaticListRefRow"/>
        public virtual int ListId
        {
            get
            {
                return _currentListId;
            }
            set
            {
                if (_currentListId != value)
                {
                    _currentListId = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying every persisted value back to its current value.
        /// </summary>
        protected override void Reset()
        {
            _currentStaticListRefId = _persistedStaticListRefId;
            _currentRefId = _persistedRefId;
            _currentListId = _persistedListId;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Throws InvalidCastException if the caller passes table info of another type.
            _tableInfo = (StaticListRefTableInfo) tableInfo;

            // Each column is unboxed directly, so the reader must hold a non-null boxed int in all
            // three columns.
            _persistedStaticListRefId = (int) reader[_tableInfo.StaticListRefId];
            _persistedRefId = (int) reader[_tableInfo.RefId];
            _persistedListId = (int) reader[_tableInfo.ListId];
			
            // Current values are copied from the persisted ones, so a freshly loaded row is not
            // dirty.
            Reset();
        }

        /// <summary>
        /// Sets only the current key. The persisted key follows in OnSavedAsync, which is what ends
        /// IsNew.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentStaticListRefId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// The persisted values are updated only after a successful insert or update. A failed
        /// save, or any other SQL type, leaves them alone, so the row stays dirty. The copy is done
        /// before the base call runs.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedStaticListRefId = _currentStaticListRefId;
                    _persistedRefId = _currentRefId;
                    _persistedListId = _currentListId;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // The fields are passed by ref, so the validator can rewrite the current values in
            // place.
            rowValidator.ValidateField(ref _currentStaticListRefId, _tableInfo.StaticListRefId);
            rowValidator.ValidateField(ref _currentRefId, _tableInfo.RefId);
            rowValidator.ValidateField(ref _currentListId, _tableInfo.ListId);
        }

        /// <summary>
        /// Retrieve one row from the database using custom search criteria through the search parameter.
        /// </summary>
        /// <example>
        /// Example to retrieve a StaticListRef from the database:
        /// <code>
        /// //Create and initalize a new query type for StaticListRefs
        /// StaticListRefRow.CustomSearch aCustQry;
        /// aCustQry = new StaticListRefRow.CustomSearch();
        /// aCustQry.Restriction = TablesInfo.GetStaticListRefTableInfo().StaticListRefId.Equal(1);
        /// 
        /// //Run the query and get the StaticListRef
        /// StaticListRefRow aStaticListRefRow = StaticListRefRow.GetFromCustomSearch(aCustQry);
        /// </code>
        /// </example>
        /// <seealso cref="StaticListRefRow"/>
        public static StaticListRefRow GetFromCustomSearch(StaticListRefRow.CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync; it loads through the query's
            // synchronous conversion.
            return query.ToStaticListRefRow();
        }

        /// <summary>
        /// This class is the base Idx (index or primary key) class for the <see cref="StaticListRefRow"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class StaticListRefRowIdxBase : IdxBase<StaticListRefTableInfo>
        {
            /// <summary>
            /// These conversions load from the database synchronously, so assigning an index to a
            /// row or rows variable runs a query.
            /// </summary>
            public static implicit operator StaticListRefRow(StaticListRefRowIdxBase pThis)
            {
                return pThis.ToStaticListRefRow();
            }

            public static implicit operator StaticListRefRows(StaticListRefRowIdxBase pThis)
            {
                return pThis.ToStaticListRefRows();
            }

            /// <summary>
            /// Every index for this table is bound to the shared static list ref table info.
            /// </summary>
            protected StaticListRefRowIdxBase() : base(TablesInfo.GetStaticListRefTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public StaticListRefTableInfo StaticListRefTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<StaticListRefRow> ToStaticListRefRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no row load handler.
                return await ToStaticListRefRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<StaticListRefRow> ToStaticListRefRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index passes itself to the row's constructor, so the row's table info comes
                // from this index. The row then loads itself.
                StaticListRefRow row = (StaticListRefRow)ClassFactory.Create(typeof(StaticListRefRow), [this]);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<StaticListRefRows> ToStaticListRefRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToStaticListRefRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<StaticListRefRows> ToStaticListRefRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and then loads every matching row.
                StaticListRefRows rows = new StaticListRefRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public StaticListRefRow ToStaticListRefRow()
            {
                // Synchronous path, which mirrors the async methods above step for step.
                return ToStaticListRefRow(null);
            }

            public StaticListRefRow ToStaticListRefRow(ITableRowLoadHandler handler)
            {
                StaticListRefRow row = (StaticListRefRow)ClassFactory.Create(typeof(StaticListRefRow), [this]);
                row.RowLoad(handler);
                return row;
            }

            public StaticListRefRows ToStaticListRefRows()
            {
                return ToStaticListRefRows(null);
            }

            public StaticListRefRows ToStaticListRefRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                StaticListRefRows rows = new StaticListRefRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class StaticListRefRowIdx : StaticListRefRowIdxBase
        {
        }

        [ExcludeFromCodeCoverage]
        public class IdxStaticListRefId : StaticListRefRowIdx
        {
            /// <summary>
            /// The key searched for; UpdateRow also copies it into a row.
            /// </summary>
            int _staticListRefId;

            public IdxStaticListRefId(int staticListRefId)
            {
                _staticListRefId = staticListRefId;
            }

            /// <summary>
            /// Writes the searched key into the row's current key only, leaving the persisted key
            /// untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                StaticListRefRow row = (StaticListRefRow)baseRow;
                row._currentStaticListRefId = _staticListRefId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Selects rows whose key equals the stored value, passed as a parameter rather
                    // than inlined.
                    return TableInfo.StaticListRefId.Equal(S.Parameter(_staticListRefId));
                }
            }
        }

        /// <summary>
        /// Query built from a caller-supplied restriction and ordering. The restriction starts as
        /// null.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : StaticListRefRowIdx
        {
            private Restriction _restriction = null;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering object is created once and is only exposed through a getter, so
                // callers add sort columns to it in place.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a custom search has no single key to copy into a row.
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

            public Restriction Restriction
            {
                get {return _restriction;}
                set {_restriction = value;}
            }

            public OrderBy OrderBy 
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the restriction. Each later call wraps the whole
            /// accumulated restriction, so the order of calls decides the grouping: A, then And(B),
            /// then Or(C) gives (A and B) or C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Works like RestrictionAnd, but joins with Or; on an empty restriction it just stores
            /// the argument.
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
    /// Plain holder for one row's column values, with the same defaults as the row: 0 for the key
    /// and -1 for RefId and ListId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class StaticListRefRecordData
    {
        public int StaticListRefId ;
        public int RefId  = -1 ;
        public int ListId  = -1 ;
    }
}
