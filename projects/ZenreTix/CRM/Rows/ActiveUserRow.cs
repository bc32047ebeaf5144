/*
 * Holds one ActiveUser table row in memory as two copies of every column: a persisted copy as last
 * loaded or saved, and a current copy that edits change. Dirtiness comes from comparing the two
 * copies field by field. The nested index classes describe how rows are found: IdxActiveuserId
 * matches the primary key, and CustomSearch carries a restriction and ordering built by the
 * caller. Both load through ActiveUserRowIdxBase, which creates rows via ClassFactory and calls
 * RowLoad or RowsLoad. OnLoad fills the persisted copy from a reader and then copies it into the
 * current copy. Saving sends all columns for a new row or only the changed ones for an update, and
 * a successful save copies current values back to persisted.
 */
using System;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A row whose primary key is ActiveuserId, plus six data columns, each kept as a persisted and
    /// a current field.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ActiveUserRow : TableRowBase
	{
		/// <summary>
		/// Shared base for every query object on ActiveUser; its methods turn a query description
		/// into one loaded row or a loaded collection, synchronously or asynchronously.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ActiveUserRowIdxBase : IdxBase<ActiveUserTableInfo>
        {
			/// <summary>
			/// Because this conversion is implicit, simply assigning an index to an ActiveUserRow
			/// variable runs a synchronous database load with no load handler.
			/// </summary>
			public static implicit operator ActiveUserRow(ActiveUserRowIdxBase pThis)
			{
			    return pThis.ToActiveUserRow();
			}

			/// <summary>
			/// Same as the row conversion, but loads every matching row into an ActiveUserRows
			/// collection.
			/// </summary>
			public static implicit operator ActiveUserRows(ActiveUserRowIdxBase pThis)
			{
			    return pThis.ToActiveUserRows();
			}

            /// <summary>
            /// Every index gets its metadata from TablesInfo, so its restrictions are built against
            /// the shared ActiveUser table info.
            /// </summary>
            protected ActiveUserRowIdxBase() : base(TablesInfo.GetActiveUserTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ActiveUserTableInfo ActiveUserTableInfo
            {
                get { return TableInfo; }
            }

            public async System.Threading.Tasks.Task<ActiveUserRow> ToActiveUserRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToActiveUserRowAsync(null, cancellationToken);
            }

            public async System.Threading.Tasks.Task<ActiveUserRow> ToActiveUserRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The row is built through ClassFactory with this index as the constructor
                // argument, so the row takes the index's table info; the handler, which may be
                // null, goes on to RowLoadAsync.
                ActiveUserRow row = (ActiveUserRow)ClassFactory.Create(typeof(ActiveUserRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async System.Threading.Tasks.Task<ActiveUserRows> ToActiveUserRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToActiveUserRowsAsync(null, cancellationToken);
            }

            public async System.Threading.Tasks.Task<ActiveUserRows> ToActiveUserRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Unlike the single-row path, the collection is constructed directly rather than
                // through ClassFactory.
                ActiveUserRows rows = new ActiveUserRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public ActiveUserRow ToActiveUserRow()
            {
                return ToActiveUserRow(null);
            }

            public ActiveUserRow ToActiveUserRow(ITableRowLoadHandler handler)
            {
                ActiveUserRow row = (ActiveUserRow)ClassFactory.Create(typeof(ActiveUserRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public ActiveUserRows ToActiveUserRows()
            {
                return ToActiveUserRows(null);
            }

            public ActiveUserRows ToActiveUserRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                ActiveUserRows rows = new ActiveUserRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

		/// <summary>
		/// Intermediate abstract layer from which both concrete indexes derive.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ActiveUserRowIdx : ActiveUserRow.ActiveUserRowIdxBase
        {
            protected ActiveUserRowIdx()
                : base()
            {
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxActiveuserId : ActiveUserRow.ActiveUserRowIdx
        {
            /// <summary>
            /// The key given at construction feeds both the query restriction and UpdateRow.
            /// </summary>
            private int _activeuserId;

            public IdxActiveuserId(int activeuserId)
                : base()
            {
                _activeuserId = activeuserId;
            }

            /// <summary>
            /// Copies the searched key into the row's current id field only; the persisted id is
            /// left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ActiveUserRow)baseRow)._currentActiveuserId = _activeuserId;
            }

            protected override Restriction InnerRestriction
            {
                // Compares the ActiveuserId column with a bound parameter rather than literal
                // text; for example, new IdxActiveuserId(42) yields ActiveuserId equal to a
                // parameter holding 42.
                get { return TableInfo.ActiveuserId.Equal(S.Parameter(_activeuserId)); }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ActiveUserRow.ActiveUserRowIdx
        {
            /// <summary>
            /// Stays null until it is assigned through Restriction or through the first
            /// RestrictionAnd or RestrictionOr call.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Created once here and exposed only by a getter, so callers change the ordering
                // by modifying this instance, not by replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a custom search has no single key value to copy into the row.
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

            /// <summary>
            /// While no restriction exists, the argument is adopted as is. Later calls wrap the
            /// existing restriction in call order with no regrouping: RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) gives (a Or b) And c.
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
            /// Mirrors RestrictionAnd; when And and Or calls are mixed, grouping follows call
            /// order, as in the worked case above.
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

        /// <summary>
        /// Set by the constructor and replaced by OnLoad with the table info the reader was loaded
        /// against.
        /// </summary>
        private ActiveUserTableInfo _tableInfo;

        // Primary key
        protected int _persistedActiveuserId;

        // Normal fields
        protected DateTime _persistedLastlogin = DateTime.MinValue;
        /// <summary>
        /// The persisted fields mirror the database as last read or written; a persisted id of zero
        /// is what IsNew treats as an unsaved row.
        /// </summary>
        protected string _persistedNetAddress = String.Empty;
        protected short _persistedClientType;
        protected string _persistedComputerName = String.Empty;
        protected string _persistedDomainName = String.Empty;
        protected string _persistedOsUserName = String.Empty;

        // Primary key
        protected int _currentActiveuserId;

        // Normal fields
        protected DateTime _currentLastlogin = DateTime.MinValue;
        /// <summary>
        /// The current fields are what setters edit, what IsDirty compares against persisted, and
        /// what Reset restores.
        /// </summary>
        protected string _currentNetAddress = String.Empty;
        protected short _currentClientType;
        protected string _currentComputerName = String.Empty;
        protected string _currentDomainName = String.Empty;
        protected string _currentOsUserName = String.Empty;

        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and stripped of underscores before matching, so
                // "OS_User_Name" and "OsUserName" both become "osusername"; an unmatched name
                // throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "activeuserid":
                        return ActiveuserId;
                    case "lastlogin":
                        return Lastlogin;
                    case "netaddress":
                        return NetAddress;
                    case "clienttype":
                        return ClientType;
                    case "computername":
                        return ComputerName;
                    case "domainname":
                        return DomainName;
                    case "osusername":
                        return OsUserName;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Writing through the indexer throws for every field name; data columns are
                // changed only through InternalSetValue or the internal setters.
                throw new SoException("It is not possible assign values to the read-only table ActiveUser.", true);
            }
        }

        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalisation as the indexer. Values are cast directly, so the
            // boxed type must match exactly: a boxed int given for clienttype throws
            // InvalidCastException rather than being converted to short.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "activeuserid":
                    // The key cannot be changed here; it changes only through SetPrimaryKey,
                    // UpdateRow or Validate.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "lastlogin":
                    Lastlogin = (DateTime)value;
                    break;
                case "netaddress":
                    NetAddress = (string)value;
                    break;
                case "clienttype":
                    ClientType = (short)value;
                    break;
                case "computername":
                    ComputerName = (string)value;
                    break;
                case "domainname":
                    DomainName = (string)value;
                    break;
                case "osusername":
                    OsUserName = (string)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row accepts only fields that belong to this exact table info instance. A
            // new row accepts any table info for the same table. Any other field makes the method
            // return null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "activeuserid":
                        // When the field's read right is missing, the type's default is returned
                        // instead of the stored value: 0, DateTime.MinValue, (short)0 or an empty
                        // string.
                        return _sentries.FieldRight(_tableInfo.ActiveuserId).CanDo(EFieldRight.Read) ? _persistedActiveuserId : 0;
                    case "lastlogin":
                        return _sentries.FieldRight(_tableInfo.Lastlogin).CanDo(EFieldRight.Read) ? _persistedLastlogin : DateTime.MinValue;
                    case "netaddress":
                        return _sentries.FieldRight(_tableInfo.NetAddress).CanDo(EFieldRight.Read) ? _persistedNetAddress : String.Empty;
                    case "clienttype":
                        return _sentries.FieldRight(_tableInfo.ClientType).CanDo(EFieldRight.Read) ? _persistedClientType : (short)0;
                    case "computername":
                        return _sentries.FieldRight(_tableInfo.ComputerName).CanDo(EFieldRight.Read) ? _persistedComputerName : String.Empty;
                    case "domainname":
                        return _sentries.FieldRight(_tableInfo.DomainName).CanDo(EFieldRight.Read) ? _persistedDomainName : String.Empty;
                    case "osusername":
                        return _sentries.FieldRight(_tableInfo.OsUserName).CanDo(EFieldRight.Read) ? _persistedOsUserName : String.Empty;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table guard as GetPersistedFieldValue and returns true only when the
            // read right allows the field. A name that matches no case falls through to false
            // instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "activeuserid":
                        return _sentries.FieldRight(_tableInfo.ActiveuserId).CanDo(EFieldRight.Read);
                    case "lastlogin":
                        return _sentries.FieldRight(_tableInfo.Lastlogin).CanDo(EFieldRight.Read);
                    case "netaddress":
                        return _sentries.FieldRight(_tableInfo.NetAddress).CanDo(EFieldRight.Read);
                    case "clienttype":
                        return _sentries.FieldRight(_tableInfo.ClientType).CanDo(EFieldRight.Read);
                    case "computername":
                        return _sentries.FieldRight(_tableInfo.ComputerName).CanDo(EFieldRight.Read);
                    case "domainname":
                        return _sentries.FieldRight(_tableInfo.DomainName).CanDo(EFieldRight.Read);
                    case "osusername":
                        return _sentries.FieldRight(_tableInfo.OsUserName).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        internal protected ActiveUserRow(ActiveUserRowIdxBase idx)
            : base(idx)
        {
            // Takes table info from the index when one is supplied, otherwise from the shared
            // ActiveUser table info, so _tableInfo is set either way.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetActiveUserTableInfo();
            }
        }

        public static ActiveUserRow CreateNew()
        {
            return (ActiveUserRow)ClassFactory.Create(typeof(ActiveUserRow));
        }

        public static ActiveUserRow GetFromReader(SoDataReader reader, ActiveUserTableInfo tableInfo)
        {
            ActiveUserRow row = ActiveUserRow.CreateNew();

            // If the reader's id column is null, the row comes back unloaded with default values,
            // and IsNew stays true.
            if (reader[tableInfo.ActiveuserId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// This method return the first ActiveUserRow that match the criterias in the query
        /// </summary>
        public static ActiveUserRow GetFromCustomSearch(CustomSearch query)
        {
            // Runs the load synchronously on the calling thread, with no load handler.
            return query.ToActiveUserRow();
        }

        public static async System.Threading.Tasks.Task<ActiveUserRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToActiveUserRowAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<ActiveUserRow> GetFromIdxActiveuserIdAsync(int activeuserId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Builds a primary-key index for the given id and loads through it; a row is returned
            // by the same path even when no stored row matches.
            IdxActiveuserId idx = new IdxActiveuserId(activeuserId);
            return await idx.ToActiveUserRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public ActiveUserTableInfo ActiveUserTableInfo
        {
            get { return _tableInfo; }
        }

        public override async System.Threading.Tasks.Task SetDefaultsAsync(
            DefaulterStrategy strategy,
            System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)
        )
        {
            // All defaulting is delegated to RowDefaulter using the strategy given.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // Builds a label from the id and the non-empty text fields, leaving out Lastlogin and
            // ClientType. For example, a clean loaded row with id 7 and only ComputerName "PC1"
            // set gives "ActiveUser (7) PC1, ", trailing separator included.
            string result = "ActiveUser ";

            if (IsNew)
                result += "[New] ";

            if (IsDirty)
                result += "[Dirty] ";

            result += "(" + ActiveuserId + ") ";

            if (_currentNetAddress != string.Empty)
                result += _currentNetAddress + ", ";

            if (_currentComputerName != string.Empty)
                result += _currentComputerName + ", ";

            if (_currentDomainName != string.Empty)
                result += _currentDomainName + ", ";

            if (_currentOsUserName != string.Empty)
                result += _currentOsUserName + ", ";

            return result;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The current id, not the persisted one, is the value the key parameter carries.
                return S.Parameter(Convert.ToInt32(_currentActiveuserId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.ActiveuserId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // A zero persisted id alone decides newness, so a stored row that really has id 0
                // would also count as new.
                return _persistedActiveuserId == 0;
            }
        }

        public override void SetRowAsNew()
        {
                // Resetting the persisted id to zero makes IsNew true. Setting the current id to
                // -1 makes IsDirty true even with no other edits, and an insert built from
                // InnerFieldValuePairs would carry -1 until SetPrimaryKey stores another value.
                _persistedActiveuserId = 0;
                _currentActiveuserId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Compares all seven column pairs; strings are compared by value, so an equal
                // string held in a different instance does not count as a change.
                return _currentActiveuserId != _persistedActiveuserId || _currentLastlogin != _persistedLastlogin || _currentNetAddress != _persistedNetAddress || _currentClientType != _persistedClientType || _currentComputerName != _persistedComputerName || _currentDomainName != _persistedDomainName || _currentOsUserName != _persistedOsUserName;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection values = new ArgumentParameterCollection();

                // A new row sends every column, including the current id; an existing row sends
                // only the columns whose current value differs from persisted, so an unchanged row
                // yields an empty collection.
                if (IsNew)
                {
                    values[_tableInfo.ActiveuserId] = S.Parameter(_currentActiveuserId);
                    values[_tableInfo.Lastlogin] = S.Parameter(_currentLastlogin);
                    values[_tableInfo.NetAddress] = S.Parameter(_currentNetAddress);
                    values[_tableInfo.ClientType] = S.Parameter(_currentClientType, true);
                    values[_tableInfo.ComputerName] = S.Parameter(_currentComputerName);
                    values[_tableInfo.DomainName] = S.Parameter(_currentDomainName);
                    values[_tableInfo.OsUserName] = S.Parameter(_currentOsUserName);
                }
                else
                {
                    // An update is keyed on the persisted id, so this throws when the current id
                    // has moved, for example after SetPrimaryKey was called on a loaded row.
                    if (_currentActiveuserId != _persistedActiveuserId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ActiveUser.ActiveuserId) should be the same for an SQL UPDATE command!", true);

                    if (_currentLastlogin != _persistedLastlogin)
                    {
                        values[_tableInfo.Lastlogin] = S.Parameter(_currentLastlogin);
                    }
                    if (_currentNetAddress != _persistedNetAddress)
                    {
                        values[_tableInfo.NetAddress] = S.Parameter(_currentNetAddress);
                    }
                    if (_currentClientType != _persistedClientType)
                    {
                        values[_tableInfo.ClientType] = S.Parameter(_currentClientType, true);
                    }
                    if (_currentComputerName != _persistedComputerName)
                    {
                        values[_tableInfo.ComputerName] = S.Parameter(_currentComputerName);
                    }
                    if (_currentDomainName != _persistedDomainName)
                    {
                        values[_tableInfo.DomainName] = S.Parameter(_currentDomainName);
                    }
                    if (_currentOsUserName != _persistedOsUserName)
                    {
                        values[_tableInfo.OsUserName] = S.Parameter(_currentOsUserName);
                    }
                }
                return values;
            }
        }
        /// <summary>
        /// Read-only here; the current id changes only through SetPrimaryKey, UpdateRow, Validate
        /// or Reset.
        /// </summary>
        public virtual int ActiveuserId
        {
            get { return _currentActiveuserId; }
        }
        public virtual DateTime Lastlogin
        {
            get { return _currentLastlogin; }
            // The internal setter writes only when the value differs; the change is visible solely
            // through IsDirty, because no notification is raised.
            internal set
            {
                if (_currentLastlogin != value)
                {
                    _currentLastlogin = value;
                }
            }
        }
        public virtual string NetAddress
        {
            get { return _currentNetAddress; }
            internal set
            {
                if (_currentNetAddress != value)
                {
                    _currentNetAddress = value;
                }
            }
        }
        public virtual short ClientType
        {
            get { return _currentClientType; }
            internal set
            {
                if (_currentClientType != value)
                {
                    _currentClientType = value;
                }
            }
        }
        public virtual string ComputerName
        {
            get { return _currentComputerName; }
            internal set
            {
                if (_currentComputerName != value)
                {
                    _currentComputerName = value;
                }
            }
        }
        public virtual string DomainName
        {
            get { return _currentDomainName; }
            internal set
            {
                if (_currentDomainName != value)
                {
                    _currentDomainName = value;
                }
            }
        }
        public virtual string OsUserName
        {
            get { return _currentOsUserName; }
            internal set
            {
                if (_currentOsUserName != value)
                {
                    _currentOsUserName = value;
                }
            }
        }

        /// <summary>
        /// Discards every edit by copying all persisted values into current, after which IsDirty is
        /// false; OnLoad relies on this to sync both copies.
        /// </summary>
        protected override void Reset()
        {
            _currentActiveuserId = _persistedActiveuserId;
            _currentLastlogin = _persistedLastlogin;
            _currentNetAddress = _persistedNetAddress;
            _currentClientType = _persistedClientType;
            _currentComputerName = _persistedComputerName;
            _currentDomainName = _persistedDomainName;
            _currentOsUserName = _persistedOsUserName;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one from construction, so later field lookups
            // use the metadata the reader was read against.
            _tableInfo = (ActiveUserTableInfo)tableInfo;

            // Each column is cast straight from the reader, so a value of any other type, or a
            // missing one, fails with an exception instead of being converted.
            _persistedActiveuserId = (int)reader[_tableInfo.ActiveuserId];
            _persistedLastlogin = (System.DateTime)reader[_tableInfo.Lastlogin];
            _persistedNetAddress = (string)reader[_tableInfo.NetAddress];
            _persistedClientType = (short)reader[_tableInfo.ClientType];
            _persistedComputerName = (string)reader[_tableInfo.ComputerName];
            _persistedDomainName = (string)reader[_tableInfo.DomainName];
            _persistedOsUserName = (string)reader[_tableInfo.OsUserName];
            Reset();

        }
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Changes only the current id, so on a loaded row this trips the UPDATE guard in
            // InnerFieldValuePairs.
            _currentActiveuserId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// The base save runs unchanged; the row adds nothing before it.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only when the save succeeded and SqlType is 0 or IsUpdate are the current values
                // copied into persisted, which clears IsDirty and, for a nonzero id, IsNew. A
                // failed save, or any other SqlType, leaves the row as it was, and the base
                // handler runs afterwards in every case.
                if (this.SqlType == 0 || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedActiveuserId = _currentActiveuserId;
                    _persistedLastlogin = _currentLastlogin;
                    _persistedNetAddress = _currentNetAddress;
                    _persistedClientType = _currentClientType;
                    _persistedComputerName = _currentComputerName;
                    _persistedDomainName = _currentDomainName;
                    _persistedOsUserName = _currentOsUserName;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by reference so the validator can replace its value;
            // persisted fields are untouched, so any replaced value then shows up in IsDirty.
            rowValidator.ValidateField(ref _currentActiveuserId, _tableInfo.ActiveuserId);
            rowValidator.ValidateField(ref _currentLastlogin, _tableInfo.Lastlogin);
            rowValidator.ValidateField(ref _currentNetAddress, _tableInfo.NetAddress);
            rowValidator.ValidateField(ref _currentClientType, _tableInfo.ClientType);
            rowValidator.ValidateField(ref _currentComputerName, _tableInfo.ComputerName);
            rowValidator.ValidateField(ref _currentDomainName, _tableInfo.DomainName);
            rowValidator.ValidateField(ref _currentOsUserName, _tableInfo.OsUserName);
        }
    }

    /// <summary>
    /// A plain holder of public fields with the same columns and defaults as ActiveUserRow; nothing
    /// shown fills or reads it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ActiveUserRecordData
    {
        public int ActiveuserId;
        public DateTime Lastlogin = DateTime.MinValue;
        public string NetAddress = String.Empty;
        public short ClientType;
        public string ComputerName = String.Empty;
        public string DomainName = String.Empty;
        public string OsUserName = String.Empty;
    }
}
