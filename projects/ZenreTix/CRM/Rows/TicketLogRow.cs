namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.ProperTyper;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;

    /// <summary>
    ///     Auto generated baseclass for TicketLog.
    ///     Changes to this file will be lost after each regeneration.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TicketLogRecordData
    {
        /// <summary>
        ///     <para>ID of the record.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.ticketlog_id.</para>
        ///     <para>If ticketlog is the primary table in a query, it can be referenced as id if unambiguous.</para>
        /// </summary>
        public int TicketLogId;

        /// <summary>
        ///     <para>An int assigned by the client to track the specific operation.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logcode.</para>
        /// </summary>
        public short LogCode;

        /// <summary>
        ///     <para>Null is allowed.</para>
        ///     <para>ID of the case.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.ticketid.</para>
        /// </summary>
        public int TicketId = -1;

        /// <summary>
        ///     <para>Null is allowed.</para>
        ///     <para>Who generated the entry, typically requested by associate number.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logwho.</para>
        /// </summary>
        public string LogWho = string.Empty;

        /// <summary>
        ///     <para>Date and time for when the log entry was generated.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logwhen.</para>
        /// </summary>
        public DateTime LogWhen = DateTime.MinValue;

        /// <summary>
        ///     <para>Null is allowed.</para>
        ///     <para>Plaintext description of the operation that took place, max length buffer size (4000+2).</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logdescription.</para>
        /// </summary>
        public string LogDescription = string.Empty;

        /// <summary>
        ///     <para>An int assigned by the client to track the specific operation, extra field.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logwhatvalue2.</para>
        /// </summary>
        public int LogWhatValue2 = -1;
    }

    /// <summary>
    ///     Auto generated row class for TicketLog.
    ///     Changes to this file will be lost after each regeneration.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class TicketLogRow : TableRowBase
    {
        private TicketLogTableInfo _tableInfo;
        protected short _persistedLogCode;

        protected int _persistedTicketLogId;
        protected int _currentTicketLogId;
        protected short _currentLogCode;
        protected int _persistedTicketId = -1;
        protected string _persistedLogWho = string.Empty;
        protected DateTime _persistedLogWhen = DateTime.MinValue;
        protected string _persistedLogDescription = string.Empty;
        protected int _persistedLogWhatValue2 = -1;
        protected int _currentTicketId = -1;
        protected string _currentLogWho = string.Empty;
        protected DateTime _currentLogWhen = DateTime.MinValue;
        protected string _currentLogDescription = string.Empty;
        protected int _currentLogWhatValue2 = -1;

        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                    case "ticketlogid":
                        return TicketLogId;
                    case "ticketid":
                        return TicketId;
                    case "logcode":
                        return LogCode;
                    case "logwho":
                        return LogWho;
                    case "logwhen":
                        return LogWhen;
                    case "logdescription":
                        return LogDescription;
                    case "logwhatvalue2":
                        return LogWhatValue2;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id":
                    case "ticketlogid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "ticketid":
                        TicketId = (int)value;
                        return;
                    case "logcode":
                        LogCode = (short)value;
                        return;
                    case "logwho":
                        LogWho = (string)value;
                        return;
                    case "logwhen":
                        LogWhen = (DateTime)value;
                        return;
                    case "logdescription":
                        LogDescription = (string)value;
                        return;
                    case "logwhatvalue2":
                        LogWhatValue2 = (int)value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        ///     Sets a value for a named field, specifying the value using a string.
        ///     Used for filling in values before user job callbacks have been entered.
        /// </summary>
        /// <param name="fieldName"> </param>
        /// <param name="value"> </param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "id":
                case "ticketlogid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "ticketid":
                    TicketId = (int)value;
                    return;
                case "logcode":
                    LogCode = (short)value;
                    return;
                case "logwho":
                    LogWho = (string)value;
                    return;
                case "logwhen":
                    LogWhen = (DateTime)value;
                    return;
                case "logdescription":
                    LogDescription = (string)value;
                    return;
                case "logwhatvalue2":
                    LogWhatValue2 = (int)value;
                    return;
            }

            throw new ArgumentException("Unknown field: " + fieldName);
        }

        /// <summary>
        ///     Gets the value the field had when it was read from the database.
        ///     <para>
        ///         Call <see cref="IsPersistedFieldValueKnown(FieldInfo)" /> to check if this method can be called with the
        ///         current row and field.
        ///     </para>
        /// </summary>
        /// <param name="field"> </param>
        /// <returns>An object, use explicit cast to get the correct value type.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The row's own table must match by reference for a loaded row, but for a new row any
            // table info naming the same table is accepted, since a new row may be bound to a
            // different alias instance.
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    // When the read right is missing, each field falls back to its initial value
                    // (0 for the id, -1 for ints, empty for strings, DateTime.MinValue for dates),
                    // so callers cannot tell a hidden value from a real default.
                    case "id": return _sentries.FieldRight(_tableInfo.TicketLogId).CanDo(EFieldRight.Read) ? _persistedTicketLogId : 0;
                    case "ticketid": return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read) ? _persistedTicketId : -1;
                    case "logcode": return _sentries.FieldRight(_tableInfo.LogCode).CanDo(EFieldRight.Read) ? _persistedLogCode : (short)0;
                    case "logwho": return !_sentries.FieldRight(_tableInfo.LogWho).CanDo(EFieldRight.Read) ? string.Empty : _persistedLogWho;
                    case "logwhen": return _sentries.FieldRight(_tableInfo.LogWhen).CanDo(EFieldRight.Read) ? _persistedLogWhen : DateTime.MinValue;
                    case "logdescription": return !_sentries.FieldRight(_tableInfo.LogDescription).CanDo(EFieldRight.Read) ? string.Empty : _persistedLogDescription;
                    case "logwhatvalue2": return _sentries.FieldRight(_tableInfo.LogWhatValue2).CanDo(EFieldRight.Read) ? _persistedLogWhatValue2 : -1;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // A field from another table yields null rather than an exception; only an unknown
            // name within this table throws.
            return null;
        }

        /// <summary>
        ///     Returns true if the field value the field had when it was read from the database is known.And hence
        ///     <see cref="GetPersistedFieldValue" /> can be called.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "id": return _sentries.FieldRight(_tableInfo.TicketLogId).CanDo(EFieldRight.Read);
                    case "ticketid": return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read);
                    case "logcode": return _sentries.FieldRight(_tableInfo.LogCode).CanDo(EFieldRight.Read);
                    case "logwho": return _sentries.FieldRight(_tableInfo.LogWho).CanDo(EFieldRight.Read);
                    case "logwhen": return _sentries.FieldRight(_tableInfo.LogWhen).CanDo(EFieldRight.Read);
                    case "logdescription": return _sentries.FieldRight(_tableInfo.LogDescription).CanDo(EFieldRight.Read);
                    case "logwhatvalue2": return _sentries.FieldRight(_tableInfo.LogWhatValue2).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }


        protected internal TicketLogRow(TicketLogRowIdxBase idx)
            : base(idx)
        {
            // With no index, the default table info for the table is used; otherwise the index's
            // table info, which may carry an alias.
            _tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetTicketLogTableInfo();
        }

        /// <summary>
        ///     Creates a blank new row.
        /// </summary>
        public static TicketLogRow CreateNew()
        {
            // Creation goes through the class factory so a registered subclass can be returned
            // instead of this type.
            return (TicketLogRow)ClassFactory.Create(typeof(TicketLogRow));
        }

        /// <summary>
        ///     <para>
        ///         Creates a new row object based on a database reader. The caller is responsible for calling
        ///         <see cref="ZenreTix.Data.Datastorage.DbAccessLayer.ReadNextRow" />. If the reader object has reached
        ///         EndOfTable
        ///         or closed, this
        ///         method still functions normally, since it has to be possible to create blank new rows based on reader objects.
        ///     </para>
        /// </summary>
        /// <param name="reader">A data reader for operations that yield entire rows.</param>
        /// <param name="tableInfo">
        ///     Used to extract alias information from the reader. If null is used, it is assumed that this is
        ///     the primary table queried.
        /// </param>
        public static TicketLogRow GetFromReader(SoDataReader reader, TicketLogTableInfo tableInfo)
        {
            var row = CreateNew();

            // A null id column means no row data is present, for example at end of table, so a
            // blank new row is returned unloaded.
            if (reader[tableInfo.TicketLogId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        ///     <para>
        ///         Uses a custom search object to load a TicketLog instance
        ///         from the database.
        ///     </para>
        /// </summary>
        /// <param name="query">The search object used to create the database query.</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TicketLogRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToTicketLogRowAsync(cancellationToken);
        }

        /// <summary>Loads a TicketLogRow with specific TicketLogId from the database.</summary>
        /// <param name="ticketLogId">
        ///     <para>(no description available, contact ZenreTix support)</para>
        /// </param>
        public static async Task<TicketLogRow> GetFromIdxTicketLogIdAsync(int ticketLogId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxTicketLogId(ticketLogId);
            return await idx.ToTicketLogRowAsync(cancellationToken);
        }

        /// <summary>
        ///     The <see cref="TableInfo" /> class this table row is bound to.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        /// <summary>
        ///     The <see cref="TableInfo" /> class this table row is bound to, typed as a
        ///     <see cref="TicketLogTableInfo" />.
        /// </summary>
        public TicketLogTableInfo TicketLogTableInfo { get { return _tableInfo; } }

        /// <summary>
        ///     Set values for lazy default fields with no value.
        /// </summary>
        /// <param name="strategy">A <see cref="DefaulterStrategy" />.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        ///     This method provides a basic string representation of the primary key,
        ///     as well as the first char. field value that is restricted.
        ///     Example: 1045001JohnDoe
        /// </summary>
        /// <returns>Primary key plus first char. of first char. field value.</returns>
        public override string ToString()
        {
            var result = "TicketLog ";
            if (IsNew)
            {
                result += "[New] ";
            }

            if (IsDirty)
            {
                result += "[Dirty] ";
            }

            // For a new row this prints the current id, normally -1 after SetRowAsNew, for example
            // "TicketLog [New] [Dirty] (-1) ".
            result += "(" + TicketLogId + ") ";

            // Empty strings are left out, so only filled text fields appear, each followed by ",
            // ".
            if (!string.Equals(_currentLogWho, string.Empty))
            {
                result += _currentLogWho + ", ";
            }
            if (!string.Equals(_currentLogDescription, string.Empty))
            {
                result += _currentLogDescription + ", ";
            }

            return result;
        }

        /// <summary>
        ///     Get the value of the primary key as a <see cref="Parameter" />.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentTicketLogId)); } }

        /// <summary>
        ///     Get the primary key as a <see cref="FieldInfo" />.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.TicketLogId; } }

        /// <summary>
        ///     Is true for new entities, that is, entities not yet created in the database.
        /// </summary>
        public override bool IsNew { get { return _persistedTicketLogId == 0; } }
        /// <summary>Marks the row as being new, that is, having its primary key set to 0</summary>
        public override void SetRowAsNew()
        {
            // The current id is set to -1 while the persisted id is 0, so the row also reads as
            // dirty and the key differs until the save assigns it.
            _persistedTicketLogId = 0;
            _currentTicketLogId = -1;
        }

        /// <summary>
        ///     Is true if some field has been modified since the row was last loaded or saved.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The id is compared too, so a row made new by SetRowAsNew, with current -1
                // against persisted 0, always counts as dirty.
                return _currentTicketLogId != _persistedTicketLogId
                    || _currentTicketId != _persistedTicketId
                    || _currentLogCode != _persistedLogCode
                    || !string.Equals(_currentLogWho, _persistedLogWho)
                    || _currentLogWhen != _persistedLogWhen
                    || !string.Equals(_currentLogDescription, _persistedLogDescription)
                    || _currentLogWhatValue2 != _persistedLogWhatValue2;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var list = new ArgumentParameterCollection();

                if (IsNew)
                {
                    // An insert sends every column, including the current id, whether or not it
                    // changed.
                    list[_tableInfo.TicketLogId] = S.Parameter(_currentTicketLogId);
                    list[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
                    // The extra true argument is passed only for LogCode, in both the insert and
                    // update branches, and must stay in step between them.
                    list[_tableInfo.LogCode] = S.Parameter(_currentLogCode, true);
                    list[_tableInfo.LogWho] = S.Parameter(_currentLogWho);
                    list[_tableInfo.LogWhen] = S.Parameter(_currentLogWhen);
                    list[_tableInfo.LogDescription] = S.Parameter(_currentLogDescription);
                    list[_tableInfo.LogWhatValue2] = S.Parameter(_currentLogWhatValue2);
                }
                else
                {
                    // An update must never change the key: current and persisted ids must match,
                    // or the command is refused.
                    if (!(_currentTicketLogId == _persistedTicketLogId))
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketLog.TicketLogId) should be the same for an SQL UPDATE command!", true);
                    }

                    // On update only the changed columns go into the list, so a row with no
                    // changes yields an empty list.
                    if (_currentTicketId != _persistedTicketId)
                    {
                        list[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
                    }

                    if (_currentLogCode != _persistedLogCode)
                    {
                        list[_tableInfo.LogCode] = S.Parameter(_currentLogCode, true);
                    }

                    // The string comparisons here use the == operator, which compares by value the
                    // same way string.Equals does in IsDirty.
                    if (_currentLogWho != _persistedLogWho)
                    {
                        list[_tableInfo.LogWho] = S.Parameter(_currentLogWho);
                    }

                    if (_currentLogWhen != _persistedLogWhen)
                    {
                        list[_tableInfo.LogWhen] = S.Parameter(_currentLogWhen);
                    }

                    if (_currentLogDescription != _persistedLogDescription)
                    {
                        list[_tableInfo.LogDescription] = S.Parameter(_currentLogDescription);
                    }

                    if (_currentLogWhatValue2 != _persistedLogWhatValue2)
                    {
                        list[_tableInfo.LogWhatValue2] = S.Parameter(_currentLogWhatValue2);
                    }
                }

                return list;
            }
        }
        /// <summary>
        ///     <para>ID of the record.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.ticketlog_id.</para>
        ///     <para>If ticketlog is the primary table in a query, it can be referenced as id if unambiguous.</para>
        /// </summary>
        public virtual int TicketLogId { get { return _currentTicketLogId; } }

        /// <summary>
        ///     <para>An int assigned by the client to track the specific operation.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logcode.</para>
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     The value exceeds the minimum or maximum value for the field. See also
        ///     GetPropertyOperational().
        /// </exception>
        public virtual short LogCode
        {
            get
            {
                return _currentLogCode;
            }

            set
            {
                // Setters only store a new value; dirty tracking comes from comparing against the
                // persisted copies, not from a flag set here.
                if (!(_currentLogCode == value))
                {
                    _currentLogCode = value;
                }
            }
        }

        /// <summary>
        ///     <para>Null is allowed.</para>
        ///     <para>ID of the case.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.ticketid.</para>
        /// </summary>
        public virtual int TicketId
        {
            get
            {
                return _currentTicketId;
            }

            set
            {
                if (!(_currentTicketId == value))
                {
                    _currentTicketId = value;
                }
            }
        }

        /// <summary>
        ///     <para>Null is allowed.</para>
        ///     <para>Who generated the entry, typically requested by associate number.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logwho.</para>
        ///     <para>
        ///         Since null values are legal in the database, the constant DbNull.Value should be used to set and test
        ///         nullable properties for null.
        ///     </para>
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     The value exceeds the minimum or maximum value for the field. See also
        ///     GetPropertyOperational().
        /// </exception>
        public virtual string LogWho
        {
            get
            {
                return _currentLogWho;
            }

            set
            {
                if (!string.Equals(_currentLogWho, value))
                {
                    _currentLogWho = value;
                }
            }
        }

        /// <summary>
        ///     <para>Date and time for when the log entry was generated.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logwhen.</para>
        /// </summary>
        public virtual DateTime LogWhen
        {
            get
            {
                return _currentLogWhen;
            }

            set
            {
                if (!(_currentLogWhen == value))
                {
                    _currentLogWhen = value;
                }
            }
        }

        /// <summary>
        ///     <para>Null is allowed.</para>
        ///     <para>Plaintext description of the operation that took place, max length buffer size (4000+2).</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logdescription.</para>
        ///     <para>
        ///         Since null values are legal in the database, the constant DbNull.Value should be used to set and test
        ///         nullable properties for null.
        ///     </para>
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     The value exceeds the minimum or maximum value for the field. See also
        ///     GetPropertyOperational().
        /// </exception>
        public virtual string LogDescription
        {
            get
            {
                return _currentLogDescription;
            }

            set
            {
                if (!(string.Equals(_currentLogDescription, value)))
                {
                    _currentLogDescription = value;
                }
            }
        }

        /// <summary>
        ///     <para>Null is allowed.</para>
        ///     <para>An int assigned by the client to track the specific operation, extra field.</para>
        ///     <para>If in a column list or a row of data types, ticketlog.logwhatvalue2.</para>
        ///     <para>
        ///         Since null values are legal in the database, the constant DbNull.Value should be used to set and test
        ///         nullable properties for null.
        ///     </para>
        /// </summary>
        public virtual int LogWhatValue2
        {
            get
            {
                return _currentLogWhatValue2;
            }

            set
            {
                if (!(_currentLogWhatValue2 == value))
                {
                    _currentLogWhatValue2 = value;
                }
            }
        }
        /// <summary>
        ///     Re-set the current row values to the persisted ones.
        /// </summary>
        protected override void Reset()
        {
            // Copies persisted into current, which clears IsDirty and discards unsaved edits.
            _currentTicketLogId = _persistedTicketLogId;
            _currentTicketId = _persistedTicketId;
            _currentLogCode = _persistedLogCode;
            _currentLogWho = _persistedLogWho;
            _currentLogWhen = _persistedLogWhen;
            _currentLogDescription = _persistedLogDescription;
            _currentLogWhatValue2 = _persistedLogWhatValue2;
        }

        /// <summary>
        ///     Used internally by the infrastructure.
        ///     Loads the row values from the database.
        /// </summary>
        /// <param name="reader"> </param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is replaced by the one used for the read, so later field lookups use
            // the same alias the reader was built with.
            _tableInfo = (TicketLogTableInfo)tableInfo;

            // These are hard casts, so each reader column must already hold a value of exactly the
            // field's type or the load throws.
            _persistedTicketLogId = (int)reader[_tableInfo.TicketLogId];
            _persistedTicketId = (int)reader[_tableInfo.TicketId];
            _persistedLogCode = (short)reader[_tableInfo.LogCode];

            _persistedLogWho = (string)reader[_tableInfo.LogWho];
            _persistedLogWhen = (DateTime)reader[_tableInfo.LogWhen];
            _persistedLogDescription = (string)reader[_tableInfo.LogDescription];
            _persistedLogWhatValue2 = (int)reader[_tableInfo.LogWhatValue2];
            // Must come after every persisted field is filled, so the current values start equal
            // and the freshly loaded row is not dirty.
            Reset();
        }

        /// <summary>
        ///     Sets the primary key of the row using a simple integer.
        /// </summary>
        /// <param name="primaryKey">The new primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id is set; the persisted id follows in OnSavedAsync once the save
            // succeeds.
            _currentTicketLogId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        ///     Overridden internal callback.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // The persisted copies are refreshed only for these two SQL types; after other
                // types they keep their old values.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedTicketLogId = _currentTicketLogId;
                    _persistedTicketId = _currentTicketId;
                    _persistedLogCode = _currentLogCode;
                    _persistedLogWho = _currentLogWho;
                    _persistedLogWhen = _currentLogWhen;
                    _persistedLogDescription = _currentLogDescription;
                    _persistedLogWhatValue2 = _currentLogWhatValue2;
                }
            }

            // The base callback runs after the persisted values are updated, so it already sees a
            // clean row.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref so the validator can adjust current values in place, for
            // instance clamping or trimming them.
            rowValidator.ValidateField(ref _currentTicketLogId, _tableInfo.TicketLogId);
            rowValidator.ValidateField(ref _currentTicketId, _tableInfo.TicketId);
            rowValidator.ValidateField(ref _currentLogCode, _tableInfo.LogCode);
            rowValidator.ValidateField(ref _currentLogWho, _tableInfo.LogWho);
            rowValidator.ValidateField(ref _currentLogWhen, _tableInfo.LogWhen);
            rowValidator.ValidateField(ref _currentLogDescription, _tableInfo.LogDescription);
            rowValidator.ValidateField(ref _currentLogWhatValue2, _tableInfo.LogWhatValue2);
        }

        /// <summary>
        ///     Baseclass for Idx classes based on <see cref="TicketLogDataSource" />.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class TicketLogRowIdxBase : IdxBase<TicketLogTableInfo>
        {
            public static implicit operator TicketLogRow(TicketLogRowIdxBase pThis)
            {
                return pThis.ToTicketLogRow();
            }

            public static implicit operator TicketLogRows(TicketLogRowIdxBase pThis)
            {
                return pThis.ToTicketLogRows();
            }

            protected TicketLogRowIdxBase()
                : base(TablesInfo.GetTicketLogTableInfo())
            {
            }

            /// <summary>
            ///     Deprecated property, please use the inherited TableInfo property instead.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public TicketLogTableInfo TicketLogTableInfo => TableInfo;

            /// <summary>
            ///     Executes the query and after loading, returns a new <see cref="TicketLogRow" />
            ///     object.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketLogRow> ToTicketLogRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler means rows load without a load callback.
                return await ToTicketLogRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketLogRow> ToTicketLogRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed to the factory so the row constructor takes its table info
                // from this index.
                var row = (TicketLogRow)ClassFactory.Create(typeof(TicketLogRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            ///     Executes the query and returns a <see cref="TicketLogRows" /> collection.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketLogRows> ToTicketLogRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToTicketLogRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketLogRows> ToTicketLogRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                var rows = new TicketLogRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>
        ///     Base class for common handling for all IDX classes, whether they are to be used
        ///     for querying, updating or defining the row collections returned.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TicketLogRowIdx : TicketLogRowIdxBase
        {
            protected TicketLogRowIdx()
            {
            }
        }

        /// <summary>
        ///     <para>
        ///         Derives from IdxTicketLogId to allow custom rows which has to be saved to be loaded and
        ///         saved
        ///     </para>
        ///     <para>using normal Row semantics.</para>
        ///     <para>On querying or loading from un-custom rows, an exception will be thrown.</para>
        ///     <para>When used as the basis for updating or loading in a <see cref="TicketLogRows" />collection, exception will</para>
        ///     <para>be thrown when saving or querying, as appropriate.</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTicketLogId : TicketLogRowIdx
        {
            private int _ticketLogId;

            /// <summary>
            ///     <para>(no description available, contact ZenreTix support)</para>
            /// </summary>
            /// <param name="ticketLogId">
            ///     <para>(no description available, contact ZenreTix support)</para>
            /// </param>
            public IdxTicketLogId(int ticketLogId)
            {
                _ticketLogId = ticketLogId;
            }

            /// <summary>
            /// Copies the searched id into the current id, so a row loaded or saved through this
            /// index carries that key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TicketLogRow)baseRow)._currentTicketLogId = _ticketLogId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to the single row whose id equals the value given to the
                    // constructor.
                    return TableInfo.TicketLogId.Equal(S.Parameter(_ticketLogId));
                }
            }
        }

        /// <summary>
        ///     <para>
        ///         Custom search class for <see cref="TicketLogRow" />, for querying, loading and deleting
        ///         rows from
        ///     </para>
        ///     <para>the database.</para>
        ///     <para>
        ///         The structure of the where-clause is: Restriction + OrderBy. Example: SELECT (columns)
        ///         identity,
        ///         name FROM
        ///     </para>
        ///     <para>
        ///         table WHERE column >= value AND column IN (subquery) AND ... ORDER BY column ASC, column
        ///         DESC.
        ///         Inherited
        ///     </para>
        ///     <para>clauses specifies columns, joins, grouping, upper limits and comments.</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketLogRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created once and has no setter, so callers add sort terms to
                // this instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no key of its own, so nothing is copied into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // A null restriction is passed on as is when no expression has been added.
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
            ///     An expression that need to be true for all the returned rows that should be included in,
            ///     for instance,
            ///     the result of ToTicketLogRows().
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
            ///     An expression that decides the order of the rows returned in, for instance, the result of
            ///     ToTicketLogRows().
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            ///     Add an expression to the restriction expression.
            /// </summary>
            /// <param name="rightHandSide">
            ///     <para>Right hand side, an object of type Restriction.</para>
            /// </param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first expression becomes the whole restriction; later ones are combined with
                // the existing expression.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing expression, so mixing And and Or builds left to
                    // right: A, then And B, then Or C gives (A and B) or C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            ///     Add an expression to the restriction expression.
            /// </summary>
            /// <param name="rightHandSide">
            ///     <para>Right hand side, an object of type Restriction.</para>
            /// </param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Or is combined with everything added so far, not just the last expression.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
