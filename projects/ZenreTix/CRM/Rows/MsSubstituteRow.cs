namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;


    /// <summary>
    /// This class must be used to retreive data of type ZenreTix.CRM.Rows.MsSubstituteRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MsSubstituteRow : TableRowBase
    {
        private MsSubstituteTableInfo _tableInfo;
        /// <summary>
        /// Gets or sets a field value by its field name.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match without case and with underscores removed, so "Ms_Filter_Id",
                // "msfilterid" and "MSFILTERID" all name the same field. "id" is an alias for the
                // primary key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "mssubstituteid":
                        return MsSubstituteId;
                    case "msfilterid":
                        return MsFilterId;
                    case "parsername":
                        return ParserName;
                    case "theregexp":
                        return TheRegexp;
                    case "substtype":
                        return SubstType;
                    case "flags":
                        return Flags;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "mssubstituteid":
                        // The key can only change through SetPrimaryKey or a loaded row, never
                        // through the indexer.
                        throw new SoException(@"It is not possible assign a value to the primary key.", true);
                    case "msfilterid":
                        // The casts are unboxing casts, so the value must already be boxed as the
                        // exact type. For example, an int passed for SubstType throws
                        // InvalidCastException instead of converting.
                        MsFilterId = (int)value;
                        break;
                    case "parsername":
                        ParserName = (string)value;
                        break;
                    case "theregexp":
                        TheRegexp = (string)value;
                        break;
                    case "substtype":
                        SubstType = (short)value;
                        break;
                    case "flags":
                        Flags = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Methods reserved for the Foundation layer. Not to be called from user code.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This mirrors the indexer setter case for case. Keep the two in step when a column is
            // added.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "mssubstituteid":
                    throw new SoException(@"It is not possible assign a value to the primary key.", true);
                case "msfilterid":
                    MsFilterId = (int)value;
                    break;
                case "parsername":
                    ParserName = (string)value;
                    break;
                case "theregexp":
                    TheRegexp = (string)value;
                    break;
                case "substtype":
                    SubstType = (short)value;
                    break;
                case "flags":
                    Flags = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// This method gets the value of the field as it is persisted. (Last time it was saved)
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Persisted values are reported only for a field of this row's own table instance when
            // the row is stored, or for any field of the same table while the row is new. Any
            // other field falls through to null.
            if ((field.Parent == TableInfo && !IsNew) || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without read rights each field returns a fixed default instead of the
                        // stored value: 0 for the key, -1 for the filter id, an empty string for
                        // text and zero for the numbers. These match the field initializers, so a
                        // hidden value looks like an unset one.
                        if (!_sentries.FieldRight(_tableInfo.MsSubstituteId).CanDo(EFieldRight.Read)) return 0;
                        return _persistedMsSubstituteId;
                    case "msfilterid":
                        if (!_sentries.FieldRight(_tableInfo.MsFilterId).CanDo(EFieldRight.Read)) return -1;
                        return _persistedMsFilterId;
                    case "parsername":
                        if (!_sentries.FieldRight(_tableInfo.ParserName).CanDo(EFieldRight.Read)) return string.Empty;
                        return _persistedParserName;
                    case "theregexp":
                        if (!_sentries.FieldRight(_tableInfo.TheRegexp).CanDo(EFieldRight.Read)) return string.Empty;
                        return _persistedTheRegexp;
                    case "substtype":
                        if (!_sentries.FieldRight(_tableInfo.SubstType).CanDo(EFieldRight.Read)) return (Int16)0;
                        return _persistedSubstType;
                    case "flags":
                        if (!_sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read)) return (Int32)0;
                        return _persistedFlags;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// This method checks the value of the field as it is persisted. (Last time it was saved)
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same scope test as GetPersistedFieldValue, so a true answer here means
            // that method returns the stored value rather than the no-rights default.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // A field name that matches no case falls through to false rather than throwing,
                // unlike GetPersistedFieldValue.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.MsSubstituteId).CanDo(EFieldRight.Read);
                    case "msfilterid":
                        return _sentries.FieldRight(_tableInfo.MsFilterId).CanDo(EFieldRight.Read);
                    case "parsername":
                        return _sentries.FieldRight(_tableInfo.ParserName).CanDo(EFieldRight.Read);
                    case "theregexp":
                        return _sentries.FieldRight(_tableInfo.TheRegexp).CanDo(EFieldRight.Read);
                    case "substtype":
                        return _sentries.FieldRight(_tableInfo.SubstType).CanDo(EFieldRight.Read);
                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }

        protected int _persistedMsSubstituteId;
        /// <summary>
        /// The filter id defaults to -1 rather than 0, the same default used in
        /// MsSubstituteRecordData and returned without read rights.
        /// </summary>
        protected int _persistedMsFilterId = -1;
        protected string _persistedParserName = string.Empty;
        protected string _persistedTheRegexp = string.Empty;
        protected short _persistedSubstType;
        protected int _persistedFlags;
        protected int _currentMsSubstituteId;
        protected int _currentMsFilterId = -1;
        protected string _currentParserName = string.Empty;
        protected string _currentTheRegexp = string.Empty;
        protected short _currentSubstType;
        protected int _currentFlags;

        protected internal MsSubstituteRow(MsSubstituteRowIdxBase idx)
            : base(idx)
        {
            // A row built through an index takes that index's table info. Otherwise it uses the
            // shared table info.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetMsSubstituteTableInfo();
            }
        }

        /// <summary>
        /// Static method used for instanciating the TableRowBase child.
        /// </summary>
        public static MsSubstituteRow CreateNew()
        {
            return (MsSubstituteRow)ClassFactory.Create(typeof(MsSubstituteRow));
        }

        /// <summary>
        /// Static method used to instantiate the table row child.
        /// </summary>
        public static MsSubstituteRow GetFromReader(SoDataReader reader, MsSubstituteTableInfo tableInfo)
        {
            var row = CreateNew();

            // When the key column reads as null, for example on an unmatched outer join, an
            // unloaded new row is returned instead of loading.
            if (reader[tableInfo.MsSubstituteId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Static method used for instanciating the TableRowBase child and loading its values from the customized search query.
        /// </summary>
        public static async Task<MsSubstituteRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToMsSubstituteRowAsync(cancellationToken);
        }
        /// <summary>
        /// Static method used for instanciating the TableRowBase child and loading its values from the IdxMsSubstituteId query.
        /// </summary>
        public static async Task<MsSubstituteRow> GetFromIdxMsSubstituteIdAsync(int msSubstituteId, CancellationToken cancellationToken = default(CancellationToken))
        {
            IdxMsSubstituteId query = new IdxMsSubstituteId(msSubstituteId);
            return await query.ToMsSubstituteRowAsync(cancellationToken);
        }
        /// <summary>
        /// Column Info for this 
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        /// <summary>
        /// Column Info for this 
        /// </summary>
        public MsSubstituteTableInfo MsSubstituteTableInfo
        {
            get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            string retVal = "MsSubstitute ";
            if (IsNew)
            {
                retVal += "[New] ";
            }

            if (IsDirty)
            {
                retVal += "[Dirty] ";
            }

            // Empty parser names and patterns are left out. For example, key 5 with parser "p" and
            // an empty pattern gives "MsSubstitute (5) p, ".
            retVal += "(" + MsSubstituteId + ") " + (_currentParserName == string.Empty ? "" : _currentParserName + ", ") + (_currentTheRegexp == string.Empty ? "" : _currentTheRegexp + ", ");

            return retVal;
        }


        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The value is already an int, so this conversion does not alter it.
                return S.Parameter(Convert.ToInt32(_currentMsSubstituteId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.MsSubstituteId;
            }
        }
        /// <summary>
        /// Returns if the row is newly created and not persisted in database.
        /// </summary>
        public override bool IsNew
        {
            // A row counts as new exactly when its persisted key is 0. The key read-rights
            // fallback in GetPersistedFieldValue also returns 0, and OnLoad must therefore set a
            // nonzero key for a loaded row not to look new.
            get { return (_persistedMsSubstituteId == 0); }
        }
        /// <summary>
        /// Marks the row as new and not persisted.
        /// </summary>
        public override void SetRowAsNew()
        {
            // The current key is set to -1 rather than 0 so that IsDirty reports the row as
            // changed, since -1 always differs from the persisted 0.
            _persistedMsSubstituteId = 0;
            _currentMsSubstituteId = -1;
        }

        public override bool IsDirty
        {
            // The row is dirty if any current value differs from its persisted copy. Strings are
            // compared by value, so assigning an equal string leaves the row clean.
            get { return !(_currentMsSubstituteId == _persistedMsSubstituteId && _currentMsFilterId == _persistedMsFilterId && _currentParserName == _persistedParserName && _currentTheRegexp == _persistedTheRegexp && _currentSubstType == _persistedSubstType && _currentFlags == _persistedFlags); }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var fields = new ArgumentParameterCollection();

                // An insert sends every column, including the current key, which SetRowAsNew
                // leaves at -1 and SetPrimaryKey can replace. An update sends only the columns
                // whose current value differs from the persisted one.
                if (IsNew)
                {
                    fields[_tableInfo.MsSubstituteId] = S.Parameter(_currentMsSubstituteId);
                    fields[_tableInfo.MsFilterId] = S.Parameter(_currentMsFilterId);
                    fields[_tableInfo.ParserName] = S.Parameter(_currentParserName);
                    fields[_tableInfo.TheRegexp] = S.Parameter(_currentTheRegexp);
                    // The extra argument is passed for the short column on both insert and update.
                    // Keep the two calls alike if either one changes.
                    fields[_tableInfo.SubstType] = S.Parameter(_currentSubstType, unchecked(true));
                    fields[_tableInfo.Flags] = S.Parameter(_currentFlags);
                }
                else
                {
                    // An update is addressed by the primary key, so a current key that differs
                    // from the stored one is refused rather than written.
                    if (_currentMsSubstituteId != _persistedMsSubstituteId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. MsSubstitute.MsSubstituteId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (_currentMsFilterId != _persistedMsFilterId)
                    {
                        fields[_tableInfo.MsFilterId] = S.Parameter(_currentMsFilterId);
                    }
                    if (_currentParserName != _persistedParserName)
                    {
                        fields[_tableInfo.ParserName] = S.Parameter(_currentParserName);
                    }
                    if (_currentTheRegexp != _persistedTheRegexp)
                    {
                        fields[_tableInfo.TheRegexp] = S.Parameter(_currentTheRegexp);
                    }
                    if (_currentSubstType != _persistedSubstType)
                    {
                        fields[_tableInfo.SubstType] = S.Parameter(_currentSubstType, unchecked(true));
                    }
                    if (_currentFlags != _persistedFlags)
                    {
                        fields[_tableInfo.Flags] = S.Parameter(_currentFlags);
                    }
                }

                return fields;
            }
        }

        public virtual int MsSubstituteId
        {
            get { return _currentMsSubstituteId; }
        }

        public virtual int MsFilterId
        {
            get { return _currentMsFilterId; }
            set
            {
                if (_currentMsFilterId != value)
                {
                    _currentMsFilterId = value;
                }
            }
        }

        public virtual string ParserName
        {
            get { return _currentParserName; }
            set
            {
                if (_currentParserName != value)
                {
                    _currentParserName = value;
                }
            }
        }

        public virtual string TheRegexp
        {
            get { return _currentTheRegexp; }
            set
            {
                if (_currentTheRegexp != value)
                {
                    _currentTheRegexp = value;
                }
            }
        }

        public virtual short SubstType
        {
            get { return _currentSubstType; }
            set
            {
                if (_currentSubstType != value)
                {
                    _currentSubstType = value;
                }
            }
        }

        public virtual int Flags
        {
            get { return _currentFlags; }
            set
            {
                if (_currentFlags != value)
                {
                    _currentFlags = value;
                }
            }
        }

        protected override void Reset()
        {
            _currentMsSubstituteId = _persistedMsSubstituteId;
            _currentMsFilterId = _persistedMsFilterId;
            _currentParserName = _persistedParserName;
            _currentTheRegexp = _persistedTheRegexp;
            _currentSubstType = _persistedSubstType;
            _currentFlags = _persistedFlags;
        }

        /// <summary>
        /// Protected method executed when the row loads values from the specified reader.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is replaced from the reader, so a row keeps the table instance it was
            // last loaded with, which the scope test in GetPersistedFieldValue compares against.
            _tableInfo = (MsSubstituteTableInfo)tableInfo;

            // These direct casts need non-null column values of the exact type. A database null or
            // a different numeric type throws here.
            _persistedMsSubstituteId = (int)reader[_tableInfo.MsSubstituteId];
            _persistedMsFilterId = (int)reader[_tableInfo.MsFilterId];
            _persistedParserName = (string)reader[_tableInfo.ParserName];
            _persistedTheRegexp = (string)reader[_tableInfo.TheRegexp];
            _persistedSubstType = (short)reader[_tableInfo.SubstType];
            _persistedFlags = (int)reader[_tableInfo.Flags];

            // The current values are copied from the persisted ones, so a freshly loaded row is
            // not dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentMsSubstituteId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Current values become the persisted baseline only after a successful insert or
                // update. After a failure or another kind of statement the row stays dirty and can
                // be saved again.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedMsSubstituteId = _currentMsSubstituteId;
                    _persistedMsFilterId = _currentMsFilterId;
                    _persistedParserName = _currentParserName;
                    _persistedTheRegexp = _currentTheRegexp;
                    _persistedSubstType = _currentSubstType;
                    _persistedFlags = _currentFlags;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // The fields are passed by ref, so the validator can change the current values. A
            // changed value makes the row dirty again.
            rowValidator.ValidateField(ref _currentMsSubstituteId, _tableInfo.MsSubstituteId);
            rowValidator.ValidateField(ref _currentMsFilterId, _tableInfo.MsFilterId);
            rowValidator.ValidateField(ref _currentParserName, _tableInfo.ParserName);
            rowValidator.ValidateField(ref _currentTheRegexp, _tableInfo.TheRegexp);
            rowValidator.ValidateField(ref _currentSubstType, _tableInfo.SubstType);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
        }

        /// <summary>
        /// Static method used for instantiating the TableRowBase child and loading its values from the customized search query.
        /// </summary>
        public static MsSubstituteRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToMsSubstituteRow();
        }


        /// <summary>
        /// Abstract class that all indices of the  table must subclass.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class MsSubstituteRowIdxBase : IdxBase<MsSubstituteTableInfo>
        {
            public static implicit operator MsSubstituteRow(MsSubstituteRowIdxBase pThis)
            {
                return pThis.ToMsSubstituteRow();
            }

            public static implicit operator MsSubstituteRows(MsSubstituteRowIdxBase pThis)
            {
                return pThis.ToMsSubstituteRows();
            }

            /// <summary>
            /// Protected constructor for MsSubstituteRowIdxBase.
            /// </summary>
            protected MsSubstituteRowIdxBase()
                : base(TablesInfo.GetMsSubstituteTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public MsSubstituteTableInfo MsSubstituteTableInfo
            {
                get { return TableInfo; }
            }
            
            /// <summary>
            /// Returns a new row loaded with the values from the Idx*.
            /// </summary>
            public async Task<MsSubstituteRow> ToMsSubstituteRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToMsSubstituteRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns a new row loaded with the values from the Idx*.
            /// </summary>
            public async Task<MsSubstituteRow> ToMsSubstituteRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index is passed to the constructor, so the row uses this index's table info.
                MsSubstituteRow row = (MsSubstituteRow)ClassFactory.Create(typeof(MsSubstituteRow), new object[] { this });

                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }

            /// <summary>
            /// Returns a new row list loaded with the values from the Idx*.
            /// </summary>
            public async Task<MsSubstituteRows> ToMsSubstituteRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToMsSubstituteRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns a new row list loaded with the values from the Idx*. If a tableRowHandlerFactory is supplied, it will be called for
            /// each row and provided with latched off access. The instances this factory returns should be instances of classes derived from
            /// a subclass of TableRowBase (e.g. ZenreTix.CRM.Rows.AccountRowBase) This subclass should be instantiated by the ZenreTix
            /// class factory using the ZenreTix.Factory.ClassFactory.
            /// </summary>
            public async Task<MsSubstituteRows> ToMsSubstituteRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                MsSubstituteRows rows = new MsSubstituteRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }
            
            /// <summary>
            /// Returns a new row loaded with the values from the Idx*.
            /// </summary>
            public MsSubstituteRow ToMsSubstituteRow()
            {
                return ToMsSubstituteRow(null);
            }

            /// <summary>
            /// Returns a new row loaded with the values from the Idx*.
            /// </summary>
            public MsSubstituteRow ToMsSubstituteRow(ITableRowLoadHandler handler)
            {
                MsSubstituteRow row = (MsSubstituteRow)ClassFactory.Create(typeof(MsSubstituteRow), new object[] { this });
                
                row.RowLoad(handler);

                return row;
            }

            /// <summary>
            /// Returns a new row list loaded with the values from the Idx*.
            /// </summary>
            public MsSubstituteRows ToMsSubstituteRows()
            {
                return ToMsSubstituteRows(null);
            }

            /// <summary>
            /// Returns a new row list loaded with the values from the Idx*. If a tableRowHandlerFactory is supplied, it will be called for
            /// each row and provided with latched off access. The instances this factory returns should be instances of classes derived from
            /// a subclass of TableRowBase (e.g. ZenreTix.CRM.Rows.AccountRowBase) This subclass should be instantiated by the ZenreTix
            /// class factory using the ZenreTix.Factory.ClassFactory.
            /// </summary>
            public MsSubstituteRows ToMsSubstituteRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                MsSubstituteRows rows = new MsSubstituteRows(this);

                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }        
        }


        /// <summary>
        /// Abstract class that all indices of the ZenreTix.CRM.Rows.MsSubstituteRow must subclass.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class MsSubstituteRowIdx : MsSubstituteRowIdxBase
        { 
            /// <summary>
            /// Constructor for MsSubstituteRowIdx.
            /// </summary>
            protected MsSubstituteRowIdx()
            {}
        }


        /// <summary>
        /// Search Index
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxMsSubstituteId : MsSubstituteRowIdx
        {
            private int _msSubstituteId;

            /// <summary>
            /// Constructor for IdxMsSubstituteId.
            /// </summary>
            public IdxMsSubstituteId(int msSubstituteId)
            {
                _msSubstituteId = msSubstituteId;
            }

            /// <summary>
            /// This method is called by MsSubstituteRow.LoadFromIdx after loading the row from the database. It sets the private
            /// variables of the derived index class to match the values of the newly loaded row.
            /// </summary>
            /// <param name="baseRow"></param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (MsSubstituteRow)baseRow;
                // Only the current key is set here, from the index argument. The persisted key
                // comes from OnLoad.
                row._currentMsSubstituteId = _msSubstituteId;
            }

            #region Restriction Definition

            protected override Restriction InnerRestriction
            {
                get
                {
                    // This restriction matches a single key, so at most one row comes back.
                    return TableInfo.MsSubstituteId.Equal(S.Parameter(_msSubstituteId));
                }
            }
            #endregion
        }
        

        /// <summary>
        /// Customized Search
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MsSubstituteRowIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// Constructor for CustomSearch.
            /// </summary>
            public CustomSearch()
            {
                // The order-by starts empty, so callers add sort terms through OrderBy. It has no
                // setter, so the instance cannot be replaced.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This method is part of the code generation
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // no other fields should be updated
            }
            
            /// <summary>
            /// This stays null until a restriction is set or combined in.
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }
            /// <summary>
            /// Use this Restriction-property to create custom search criteria.
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            /// <summary>
            /// Use this OrderBy-property to create custom sorting.
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call, of either kind, simply takes its argument, so RestrictionAnd and
                // RestrictionOr behave the same until a restriction exists.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction, so the terms group from the left.
                    // For example, And(a), Or(b), And(c) gives ((a OR b) AND c).
                    _restriction = _restriction.And(rightHandSide);
                }
            }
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


    /// <summary>
    /// Data container for ZenreTix.CRM.Rows.MsSubstituteRow.
    /// The class contains all fields of the table.
    /// All its instances are always representing a given position in the table.
    /// Primary fields in the table are readonly and may only be updated through low level SQL methods.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MsSubstituteRecordData
    {
        /// <summary>
        /// Field ZenreTix.CRM.Rows.MsSubstitute_MsSubstituteId (ms_substitute_id) can be directly accessed for efficiency.
        /// </summary>
        public int MsSubstituteId;

        /// <summary>
        /// Field ZenreTix.CRM.Rows.MsSubstitute_MsFilterId (ms_filter_id) can be directly accessed for efficiency.
        /// </summary>
        public int MsFilterId = -1;

        /// <summary>
        /// Field ZenreTix.CRM.Rows.MsSubstitute_ParserName (parser_name) can be directly accessed for efficiency.
        /// </summary>
        public string ParserName = string.Empty;

        /// <summary>
        /// Field ZenreTix.CRM.Rows.MsSubstitute_TheRegexp (the_regexp) can be directly accessed for efficiency.
        /// </summary>
        public string TheRegexp = string.Empty;

        /// <summary>
        /// Field ZenreTix.CRM.Rows.MsSubstitute_SubstType (subst_type) can be directly accessed for efficiency.
        /// </summary>
        public short SubstType;

        /// <summary>
        /// Field ZenreTix.CRM.Rows.MsSubstitute_Flags (flags) can be directly accessed for efficiency.
        /// </summary>
        public int Flags;
    }
}
