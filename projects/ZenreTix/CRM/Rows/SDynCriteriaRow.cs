using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Messages;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Encapsulates a row in the 'SDynCriteria' table with access to all data
    /// pertaining to a single 'SDynCriteriaRow'.
    /// <para>
    /// <i:info type="note">
    /// This class is meant for internal database access only. Changes to
    /// this class are not supported and can break ZenreTix functionality.
    /// </i:info>
    /// </para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SDynCriteriaRow : TableRowBase
    {
        private SDynCriteriaTableInfo _tableInfo;

        /// <summary>
        /// Row factory function. Will maintain and use registered ITableInfo and IDbUtility objects
        /// internally.
        /// </summary>
        public static SDynCriteriaRow CreateNew()
        {
            return ((SDynCriteriaRow)ClassFactory.Create(typeof(SDynCriteriaRow)));
        }

        /// <summary>
        /// Factory function to create new row objects, load the reader data and return it.
        /// </summary>
        public static SDynCriteriaRow GetFromReader(SoDataReader reader, SDynCriteriaTableInfo tableInfo)
        {
            SDynCriteriaRow row = CreateNew();
            // A row is loaded only when the reader holds a value for the primary key; otherwise
            // the fresh row is returned unloaded, so it keeps its defaults and still reports
            // IsNew.
            bool isRead = reader[tableInfo.SDynCriteriaId] != null;

            if (isRead)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Factory function to create new row object, load the reader data asynchronously and return it. 
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SDynCriteriaRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToSDynCriteriaRowAsync(cancellationToken);
        }

        /// <summary>
        /// Factory function to create new row object, load the reader data asynchronously and return it. 
        /// </summary>
        public static async Task<SDynCriteriaRow> GetFromIdxSDynCriteriaIdAsync(int sDynCriteriaId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var idx = new IdxSDynCriteriaId(sDynCriteriaId);
            return await idx.ToSDynCriteriaRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a reference to the TableInfo object for the database table 
        /// with which this object is associated.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns a reference to the SDynCriteriaTableInfo object
        /// with which this object is associated.
        /// </summary>
        public SDynCriteriaTableInfo SDynCriteriaTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Asynchronous version of SetDefaults
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string representation for this object.
        /// </summary>
        public override string ToString()
        {
            string str = "SDynCriteria ";
            if (IsNew)
                str += "[New] ";
            if (IsDirty)
                str += "[Dirty] ";
            str += "(" + SDynCriteriaId.ToString() + ") ";

            if (_currentField !=  string.Empty)
                str += _currentField + ", ";

            if (_currentCriteriaValue !=  string.Empty)
                str += _currentCriteriaValue + ", ";

            return str;
        }

        /// <summary>
        /// Returns the value of the database primary key.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentSDynCriteriaId)); }
        }

        /// <summary>
        /// Returns a reference to the primary key of the associated table.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SDynCriteriaId; }
        }

        /// <summary>
        /// Indicates if primary key for this object is null. 
        /// True indicates this is a new record.
        /// False indicates persisted record.
        /// </summary>
        public override bool IsNew
        {
            // A persisted id of 0 marks the row as new, so a loaded row whose stored id is 0 would
            // also count as new and be inserted instead of updated.
            get { return _persistedSDynCriteriaId == 0; }
        }

        /// <summary>
        /// Sets the IsNew variable to true.
        /// </summary>
        public override void SetRowAsNew()
        {
            // The current id becomes -1 while the persisted id becomes 0, so the two differ and
            // IsDirty is true right after this call.
            _persistedSDynCriteriaId = 0;
            _currentSDynCriteriaId = -1;
        }

        /// <summary>
        /// Indicates if a property has been changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Each field is compared by value against its persisted copy; setting a field back
                // to its loaded value makes the row clean again.
                return _currentSDynCriteriaId != _persistedSDynCriteriaId ||
                    (_currentListId != _persistedListId) ||
                    (_currentSortOrder != _persistedSortOrder) ||
                    (_currentField != _persistedField) ||
                    (_currentOperator != _persistedOperator) ||
                    (_currentCriteriaValue != _persistedCriteriaValue) ||
                    (_currentLogOp != _persistedLogOp);
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection col = new ArgumentParameterCollection();

                // A new row sends every column, including the current id, so the insert carries
                // whatever id SetPrimaryKey or an index assigned.
                if (IsNew)
                {
					col[_tableInfo.SDynCriteriaId] = S.Parameter(_currentSDynCriteriaId);
					col[_tableInfo.ListId] = S.Parameter(_currentListId);
					col[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
					col[_tableInfo.Field] = S.Parameter(_currentField);
					// The Operator and LogOp parameters pass true as a second argument, which the
					// other columns do not.
					col[_tableInfo.Operator] = S.Parameter(_currentOperator, true);
					col[_tableInfo.CriteriaValue] = S.Parameter(_currentCriteriaValue);
					col[_tableInfo.LogOp] = S.Parameter(_currentLogOp, true);
                }
                else
                {
                    // An update only ever targets the persisted key, so a changed current id
                    // cannot be written and is rejected here instead of being silently dropped.
                    if (_currentSDynCriteriaId != _persistedSDynCriteriaId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SDynCriteria.SDynCriteriaId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Only columns whose current value differs from the persisted one are added,
                    // so an unchanged row yields an empty collection for an update.
                    if (_currentListId != _persistedListId)
						col[_tableInfo.ListId] = S.Parameter(_currentListId);
                    if (_currentSortOrder != _persistedSortOrder)
						col[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
                    if (_currentField != _persistedField)
						col[_tableInfo.Field] = S.Parameter(_currentField);
                    if (_currentOperator != _persistedOperator)
						col[_tableInfo.Operator] = S.Parameter(_currentOperator, true);
                    if (_currentCriteriaValue != _persistedCriteriaValue)
						col[_tableInfo.CriteriaValue] = S.Parameter(_currentCriteriaValue);
                    if (_currentLogOp != _persistedLogOp)
						col[_tableInfo.LogOp] = S.Parameter(_currentLogOp, true);
                }

                return col;
            }
        }
        
        /// <summary>
        /// Gets the current SDynCriteriaId.
        /// </summary>
        /// <value>
        /// The <c>sDynCriteriaId</c> property represents the member variable <c>_currentSDynCriteriaId</c>.
        /// </value>
        public virtual int SDynCriteriaId
        {
            get { return _currentSDynCriteriaId; }
        }

        /// <summary>
        /// Gets or sets the current ListId
        /// </summary>
        /// <value>
        /// Value
        /// </value>
        public virtual int ListId
        {
            get { return _currentListId; }
            set
            {
                if (_currentListId != value)
                {
                    _currentListId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current SortOrder
        /// </summary>
        /// <value>
        /// The sortOrder.
        /// </value>
        public virtual int SortOrder
        {
            get { return _currentSortOrder; }
            set
            {
                if (_currentSortOrder != value)
                {
                    _currentSortOrder = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current Field
        /// </summary>
        /// <value>
        /// The field.
        /// </value>
        public virtual string Field
        {
            get { return _currentField; }
            set
            {
                if (_currentField != value)
                {
                    _currentField = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current Operator
        /// </summary>
        /// <value>
        /// The Operator.
        /// </value>
        public virtual Int16 Operator
        {
            get { return _currentOperator; }
            set
            {
                if (_currentOperator != value)
                {
                    _currentOperator = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current CriteriaValue
        /// </summary>
        /// <value>
        /// The criteriaValue.
        /// </value>
        public virtual string CriteriaValue
        {
            get { return _currentCriteriaValue; }
            set
            {
                if (_currentCriteriaValue != value)
                {
                    _currentCriteriaValue = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current LogOp
        /// </summary>
        /// <value>
        /// The logOp.
        /// </value>
        public virtual Int16 LogOp
        {
            get { return _currentLogOp; }
            set
            {
                if (_currentLogOp != value)
                {
                    _currentLogOp = value;
                }
            }
        }

        public override object this[string fieldName]
        {
            get
            {
                // Lookup ignores case and underscores, so "Sort_Order", "SORTORDER" and
                // "sortorder" all resolve to SortOrder; "id" and "value" are short aliases.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
					case "id":
					case "sdyncriteriaid":
						return SDynCriteriaId;
					case "listid":
						return ListId;
					case "sortorder":
						return SortOrder;
					case "field":
						return Field;
					case "operator":
						return Operator;
					case "value":
					case "criteriavalue":
						return CriteriaValue;
					case "logop":
						return LogOp;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
					case "id":
					case "sdyncriteriaid":
						// The primary key is read-only through the indexer and only changes
						// through SetPrimaryKey or an index's UpdateRow.
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
					case "listid":
						// The value is cast directly, so a boxed value of another numeric type,
						// such as a long for an int field, throws InvalidCastException.
						ListId = (int)value;
						break;
					case "sortorder":
						SortOrder = (int)value;
						break;
					case "field":
						Field = (string)value;
						break;
					case "operator":
						Operator = (Int16)value;
						break;
					case "value":
					case "criteriavalue":
						CriteriaValue = (string)value;
						break;
					case "logop":
						LogOp = (Int16)value;
						break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        protected override void InternalSetValue(string fieldName, object value)
        {
            // This keeps the same name rules and casts as the indexer setter; both switches need
            // to stay in step when a field is added.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "sdyncriteriaid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "listid":
                    ListId = (int)value;
                    break;
                case "sortorder":
                    SortOrder = (int)value;
                    break;
                case "field":
                    Field = (string)value;
                    break;
                case "operator":
                    Operator = (Int16)value;
                    break;
                case "value":
                case "criteriavalue":
                    CriteriaValue = (string)value;
                    break;
                case "logop":
                    LogOp = (Int16)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The persisted table is matched by reference for a stored row but only by same-table
            // identity for a new row; any other field yields null.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // Names are matched on the FieldInfo name, which accepts "id" and "value" here but
                // not "sdyncriteriaid" or "criteriavalue", so those fall through to the exception.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
					case "id":
						return _sentries.FieldRight(_tableInfo.SDynCriteriaId).CanDo(EFieldRight.Read) ? _persistedSDynCriteriaId : (int)0;
					case "listid":
						// Without read right each field returns its initial value instead of the
						// stored one, for example -1 for ListId and an empty string for text
						// fields.
						return _sentries.FieldRight(_tableInfo.ListId).CanDo(EFieldRight.Read) ? _persistedListId : (int)-1;
					case "sortorder":
						return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read) ? _persistedSortOrder : (int)0;
					case "field":
						return _sentries.FieldRight(_tableInfo.Field).CanDo(EFieldRight.Read) ? _persistedField : string.Empty;
					case "operator":
						return _sentries.FieldRight(_tableInfo.Operator).CanDo(EFieldRight.Read) ? _persistedOperator : (Int16)0;
					case "value":
						return _sentries.FieldRight(_tableInfo.CriteriaValue).CanDo(EFieldRight.Read) ? _persistedCriteriaValue : string.Empty;
					case "logop":
						return _sentries.FieldRight(_tableInfo.LogOp).CanDo(EFieldRight.Read) ? _persistedLogOp : (Int16)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // The name set here matches GetPersistedFieldValue; an unmatched name returns
                // false rather than throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
					case "id":
						return _sentries.FieldRight(_tableInfo.SDynCriteriaId).CanDo(EFieldRight.Read);
					case "listid":
						return _sentries.FieldRight(_tableInfo.ListId).CanDo(EFieldRight.Read);
					case "sortorder":
						return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read);
					case "field":
						return _sentries.FieldRight(_tableInfo.Field).CanDo(EFieldRight.Read);
					case "operator":
						return _sentries.FieldRight(_tableInfo.Operator).CanDo(EFieldRight.Read);
					case "value":
						return _sentries.FieldRight(_tableInfo.CriteriaValue).CanDo(EFieldRight.Read);
					case "logop":
						return _sentries.FieldRight(_tableInfo.LogOp).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }
        protected int _persistedSDynCriteriaId;
        protected int _persistedSortOrder;
        protected Int16 _persistedOperator;
        protected Int16 _persistedLogOp;

        /// <summary>
        /// ListId starts at -1 both here and in the current copy, so a row that was never loaded is
        /// not dirty on this field.
        /// </summary>
        protected int _persistedListId = -1;

        protected string _persistedField = string.Empty;

        protected string _persistedCriteriaValue = string.Empty;

        protected int  _currentSDynCriteriaId;
        protected int  _currentSortOrder;
        protected Int16  _currentOperator;
        protected Int16  _currentLogOp;

        protected int  _currentListId = -1;

        protected string  _currentField = string.Empty;

        protected string  _currentCriteriaValue = string.Empty;

        protected internal SDynCriteriaRow(SDynCriteriaRowIdxBase idx)
            : base(idx)
        {
            if (idx == null)
            {
                // Without an index the shared table info is used; an index supplies its own, which
                // can stand for a different table instance.
                _tableInfo = TablesInfo.GetSDynCriteriaTableInfo();
            }
            else
            {
                _tableInfo = idx.TableInfo;
            }
        }

        #region Retrieval/Modification Methods

        /// <summary>
        /// Sets the new values after a save.
        /// </summary>
        protected override void Reset()
        {
            _currentSDynCriteriaId = _persistedSDynCriteriaId;
            _currentListId = _persistedListId;
            _currentSortOrder = _persistedSortOrder;
            _currentField = _persistedField;
            _currentOperator = _persistedOperator;
            _currentCriteriaValue = _persistedCriteriaValue;
            _currentLogOp = _persistedLogOp;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is swapped for the one the reader was built with, so later field
            // lookups use the same instance as the loaded columns.
            _tableInfo = (SDynCriteriaTableInfo)tableInfo;

			// Direct casts assume no column holds a database null; a null value in any of them
			// makes the load throw.
			_persistedSDynCriteriaId = (int) reader[_tableInfo.SDynCriteriaId];
			_persistedListId = (int) reader[_tableInfo.ListId];
			_persistedSortOrder = (int) reader[_tableInfo.SortOrder];
			_persistedField = (string) reader[_tableInfo.Field];
			_persistedOperator = (Int16) reader[_tableInfo.Operator];
			_persistedCriteriaValue = (string) reader[_tableInfo.CriteriaValue];
			_persistedLogOp = (Int16) reader[_tableInfo.LogOp];

            // Copying persisted to current after loading leaves the row clean.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSDynCriteriaId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
					// After a successful insert or update the current values become the persisted
					// ones, which clears IsDirty and makes a new row no longer IsNew once its id
					// is non-zero; a failed save leaves both copies as they were.
					_persistedSDynCriteriaId = _currentSDynCriteriaId;
					_persistedListId = _currentListId;
					_persistedSortOrder = _currentSortOrder;
					_persistedField = _currentField;
					_persistedOperator = _currentOperator;
					_persistedCriteriaValue = _currentCriteriaValue;
					_persistedLogOp = _currentLogOp;

                }
            }
            // The base handler runs after the persisted values are updated, so it already sees the
            // row as saved.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by reference, so the validator can replace it and
            // thereby change what is saved.
            rowValidator.ValidateField(ref _currentSDynCriteriaId, _tableInfo.SDynCriteriaId);
            rowValidator.ValidateField(ref _currentListId, _tableInfo.ListId);
            rowValidator.ValidateField(ref _currentSortOrder, _tableInfo.SortOrder);
            rowValidator.ValidateField(ref _currentField, _tableInfo.Field);
            rowValidator.ValidateField(ref _currentOperator, _tableInfo.Operator);
            rowValidator.ValidateField(ref _currentCriteriaValue, _tableInfo.CriteriaValue);
            rowValidator.ValidateField(ref _currentLogOp, _tableInfo.LogOp);
        }

        #endregion Retrieval/Modification Methods

        #region Index
        /// <summary>
        /// Abstract base class for indexes for SDynCriteriaRow rows.
        /// <para>
        /// <i:info type="note">
        /// This class (abstract class to create index objects) is meant for internal database access only.
        /// It is not intended for user code.
        /// </i:info>
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SDynCriteriaRowIdxBase : IdxBase<SDynCriteriaTableInfo>
        {
            public static implicit operator SDynCriteriaRow(SDynCriteriaRowIdxBase pThis)
            {
                return pThis.ToSDynCriteriaRow();
            }

            public static implicit operator SDynCriteriaRows(SDynCriteriaRowIdxBase pThis)
            {
                return pThis.ToSDynCriteriaRows();
            }

            /// <summary>
            /// Creates a new index that will key off of all fields.
            /// </summary>
            protected SDynCriteriaRowIdxBase()
                : base(TablesInfo.GetSDynCriteriaTableInfo())
            {
            }

            /// <summary>
            /// Gets the table information.
            /// </summary>
            /// <value>
            /// The table information.
            /// </value>
            /// <remarks>
            /// Deprecated. Use <see cref="IdxBase.TableInfo"/> property instead.
            /// </remarks>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SDynCriteriaTableInfo SDynCriteriaTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <seealso cref="ToSDynCriteriaRow()"/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SDynCriteriaRow> ToSDynCriteriaRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            { 
                return await ToSDynCriteriaRowAsync(null, cancellationToken);
            }

            /// <seealso cref="ToSDynCriteriaRow(ITableRowLoadHandler)"/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SDynCriteriaRow> ToSDynCriteriaRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Passing this index to the factory makes the constructor adopt its table info,
                // and the load then calls UpdateRow on it.
                SDynCriteriaRow row = ((SDynCriteriaRow)ClassFactory.Create(typeof(SDynCriteriaRow), this));  
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <seealso cref="ToSDynCriteriaRows()"/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SDynCriteriaRows> ToSDynCriteriaRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToSDynCriteriaRowsAsync(null, cancellationToken);
            }

            /// <seealso cref="ToSDynCriteriaRows(ITableRowLoadHandlerFactory)"/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SDynCriteriaRows> ToSDynCriteriaRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The rows collection takes the index as its query, so its restriction and order
                // decide which rows are loaded.
                SDynCriteriaRows rows = new SDynCriteriaRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Converts to <see cref="SDynCriteriaRow"/>.
            /// </summary>
            /// <remarks>
            /// Extension method <see cref="ZenreTix.CRM.Extensions.TableRowBaseExtensions.ToSDynCriteriaRowAsync(SDynCriteriaRow.SDynCriteriaRowIdxBase, System.Threading.CancellationToken)"/> 
            /// can be used as a consistent async method favoring optimistic binding for lazy loading.
            /// </remarks>
            public SDynCriteriaRow ToSDynCriteriaRow()
            {
                return ToSDynCriteriaRow(null);
            }

            /// <summary>
            /// Converts to <see cref="SDynCriteriaRow"/>.
            /// </summary>
            /// <remarks>
            /// Extension method <see cref="ZenreTix.CRM.Extensions.TableRowBaseExtensions.ToSDynCriteriaRowAsync(SDynCriteriaRow.SDynCriteriaRowIdxBase, ZenreTix.Data.ITableRowLoadHandler, System.Threading.CancellationToken)"/> 
            /// can be used as a consistent async method favoring optimistic binding for lazy loading.
            /// </remarks>
            public SDynCriteriaRow ToSDynCriteriaRow(ITableRowLoadHandler handler)
            {
                SDynCriteriaRow row = ((SDynCriteriaRow)ClassFactory.Create(typeof(SDynCriteriaRow), this));
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Converts to <see cref="SDynCriteriaRows"/>.
            /// </summary>
            /// <remarks>
            /// Extension method <see cref="ZenreTix.CRM.Extensions.TableRowBaseExtensions.ToSDynCriteriaRowsAsync(SDynCriteriaRow.SDynCriteriaRowIdxBase, System.Threading.CancellationToken)"/> 
            /// can be used as a consistent async method favoring optimistic binding for lazy loading.
            /// </remarks>
            public SDynCriteriaRows ToSDynCriteriaRows()
            {
                return ToSDynCriteriaRows(null);
            }       

            /// <summary>
            /// Converts to <see cref="ToSDynCriteriaRows"/> file with an optional handler to postprocess Rows as they are loaded from the database connection.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Optional table row load handler.</param>
            /// <remarks>
            /// Extension method <see cref="ZenreTix.CRM.Extensions.TableRowBaseExtensions.ToSDynCriteriaRowsAsync(SDynCriteriaRow.SDynCriteriaRowIdxBase, ZenreTix.Data.ITableRowLoadHandlerFactory, System.Threading.CancellationToken)"/> 
            /// can be used as a consistent async method favoring optimistic binding for lazy loading.
            /// </remarks>
            public SDynCriteriaRows ToSDynCriteriaRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SDynCriteriaRows rows = new SDynCriteriaRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }                           

        }

        [ExcludeFromCodeCoverage]
        public abstract class SDynCriteriaRowIdx : SDynCriteriaRowIdxBase
        {
            protected SDynCriteriaRowIdx()
            {
            }
        }

        /// <summary>
        /// Multi-column index of all fields associated with this index object.
        /// </summary>
		[ExcludeFromCodeCoverage]
        public class IdxSDynCriteriaId : SDynCriteriaRowIdx
        {
            private int _sDynCriteriaId;

            public IdxSDynCriteriaId(int sDynCriteriaId)
            {
                _sDynCriteriaId = sDynCriteriaId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SDynCriteriaRow)baseRow)._currentSDynCriteriaId = _sDynCriteriaId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // This restriction matches exactly one row by primary key.
                    return TableInfo.SDynCriteriaId.Equal(S.Parameter(_sDynCriteriaId));
                }
            }
        }
        #endregion Index

        #region Search

        /// <summary>
        /// Performs a search using the criteria specified in the Restriction property.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SDynCriteriaRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of the <see cref="SDynCriteriaRow.CustomSearch"/> class.
            /// </summary>
            public CustomSearch()
            {
                // The order starts empty; results come back in database order until entries are
                // added.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Handles new index configuration
            /// </summary>
            /// <param name="row"></param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // A null restriction means no filter has been set.
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy 
            {
                get { return _orderBy; } 
            }

            /// <summary>
            /// Gets/Sets the restriction for this search
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            
            /// <summary>
            /// Returns a reference to the orderBy object. This object can be used
            /// to specify a number of ways for sorting the results of the search.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// And-Combines the right hand side with the current restriction.
            /// </summary>
            /// <param name="rightHandSide">the right hand side</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first combined restriction becomes the whole restriction, so starting with
                // And or Or makes no difference.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction, so mixing And and Or groups left
                    // to right: A, then Or B, then And C gives (A or B) and C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Or-Combines the right hand side with the current restriction.
            /// </summary>
            /// <param name="rightHandSide">the right hand side</param>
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

        #endregion Search

        #region async_convenience
        /// <summary>
        /// Factory function to create new row object, load the query data and return it. 
        /// </summary>
        /// <remarks>
        /// Convenience wrapper for ToSDynCriteriaRow
        /// </remarks>
        public static SDynCriteriaRow GetFromCustomSearch(CustomSearch query)
        {
            // This is a thin wrapper with the same behaviour as GetFromCustomSearchAsync.
            return query.ToSDynCriteriaRow();
        }
        #endregion

    }
}
