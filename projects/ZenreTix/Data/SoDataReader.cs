using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;

namespace ZenreTix.Data
{
    /// <summary>
    /// The reader that <see cref="SoCommand.ExecuteReaderAsync(CancellationToken)"/> returns. It wraps the
    /// provider's reader and lets the caller read the columns by the <see cref="FieldInfo"/> (or other
    /// <see cref="Argument"/>) that was selected, whatever position the dialect gave it. Reading a row
    /// runs the query processor's AfterRead plugins, which may skip the row; duplicate rows that the
    /// dialect filters are skipped, and with a page size only the wanted page is returned (pages count
    /// from zero). Closing the reader ends the query's timer, logs the query and commits the transaction
    /// the command opened for it.
    /// </summary>
    public sealed class SoDataReader : IDataReader, ISoDataRecord, ISoDataLookup, ISentryIgnorable
    {
        private readonly DbDataReader _reader;
        private readonly QueryProcessor _queryProcessor;
        private readonly SoCommand _command;
        private readonly SoTimer _timer;
        private readonly Dialect.Dialect _dialect;
        private readonly SentryIgnorableHelper _sentryIgnorableHelper = new SentryIgnorableHelper();
        private readonly int _pageSize;
        private int _rowsToSkip;
        private int _rowsRead;
        private bool _closed;
        private Func<SoDataReader, bool> _preAccept;
        private readonly HashSet<int> _suppressedColumns = new HashSet<int>();

        internal SoDataReader(DbDataReader reader, QueryProcessor queryProcessor, int pageSize, int pageWanted, SoCommand command, SoTimer timer)
        {
            if (reader == null) throw new ArgumentNullException("reader");

            _reader = reader;
            _queryProcessor = queryProcessor;
            _command = command;
            _timer = timer;
            _dialect = queryProcessor != null ? queryProcessor.CurrentDialect : null;
            _pageSize = pageSize;
            _rowsToSkip = pageSize > 0 ? RowsTo.Skip(pageWanted, pageSize) : 0;
        }

        /// <summary>
        /// The dialect that generated the query knows where it put each returned argument
        /// </summary>
        private ReturnFieldsIndexer Indexer
        {
            get { return _dialect?.ReturnFieldsIndexer; }
        }

        #region ZenreTix members

        /// <summary>
        /// The access rights of the command that gave this reader
        /// </summary>
        public SentryCollection Sentries
        {
            get { return _command?.Sentries; }
        }

        /// <summary>
        /// The reader itself: a reader is also the record of its current row
        /// </summary>
        public SoDataReader Reader
        {
            get { return this; }
        }

        /// <summary>
        /// The position of the argument among the returned columns, or -1 if it was not selected
        /// </summary>
        public int GetIndexOfField(Argument argument)
        {
            if (argument == null) throw new ArgumentNullException("argument");
            return Indexer != null ? Indexer.GetIndexOfField(argument) : -1;
        }

        /// <summary>
        /// The position of the field among the returned columns, or -1 if it was not selected
        /// </summary>
        public int GetIndexOfField(FieldInfo field)
        {
            if (field == null) throw new ArgumentNullException("field");
            return Indexer != null ? Indexer.GetIndexOfField(field) : -1;
        }

        /// <summary>
        /// The field read in the column, or null if the column is no field (an expression, a constant)
        /// </summary>
        public FieldInfo GetFieldInfo(int index)
        {
            return Indexer != null ? Indexer.GetFieldInfoFromIndex(index) : null;
        }

        /// <summary>
        /// The access right on the field in the current row, with the type and length of its value: the
        /// right the command's sentries give (an empty collection gives the full right).
        /// </summary>
        public FieldProperty GetFieldProperty(FieldInfo field)
        {
            int index = IndexOf(field);
            int length = field.Definition != null ? field.Definition.Length : 0;
            FieldRight right = (Sentries ?? new SentryCollection()).FieldRight(field);
            return new FieldProperty(right, _reader.GetFieldType(index), length);
        }

        /// <summary>
        /// The field property for reading the field in the current row, as <see cref="GetFieldProperty"/>
        /// </summary>
        public FieldProperty GetFieldPropertyRead(FieldInfo field)
        {
            return GetFieldProperty(field);
        }

        /// <summary>
        /// Sets the check a row must pass before the AfterRead plugins and the paging see it (as a key not
        /// yet handed out); a row it refuses is passed over as a duplicate is. Null removes the check.
        /// </summary>
        public void SetPreAcceptDelegate(Func<SoDataReader, bool> preAccept)
        {
            _preAccept = preAccept;
        }

        /// <summary>
        /// Hides the fields' columns in the current row: until the next row is read they read as NULL.
        /// </summary>
        public void SuppressColumns(IEnumerable<FieldInfo> fields)
        {
            foreach (FieldInfo field in fields)
            {
                int index = GetIndexOfField(field);
                if (index >= 0)
                    _suppressedColumns.Add(index);
            }
        }

        /// <summary>
        /// The relations between the tables of the select that gave this reader (none when the reader
        /// came from no select).
        /// </summary>
        public RelationInfo[] GetRelations(TableInfo mainTable, Dictionary.SoTable relatedTable)
        {
            return (_command?.SqlCommand as PrivateSelect)?.GetRelations(mainTable, relatedTable) ?? new RelationInfo[0];
        }

        private int IndexOf(Argument argument)
        {
            int index = GetIndexOfField(argument);
            if (index < 0)
                throw new SoException("The field " + argument + " is not among the fields the query returns", true);
            return index;
        }

        /// <summary>
        /// Reads the next row, as <see cref="ReadAsync(CancellationToken)"/> does.
        /// </summary>
        public bool Read()
        {
            return ReadAsync(CancellationToken.None).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Moves to the next row that is handed out: rows of earlier pages, rows the dialect finds to be
        /// duplicates and rows an AfterRead plugin skips are passed over.
        /// </summary>
        public async Task<bool> ReadAsync(CancellationToken cancellationToken = default)
        {
            if (_pageSize > 0 && _rowsRead >= _pageSize)
                return false;

            while (await _reader.ReadAsync(cancellationToken).ConfigureAwait(false))
            {
                _suppressedColumns.Clear();
                if (_dialect != null && _dialect.CheckForDuplicateRow(_reader))
                    continue;

                if (_preAccept != null && !_preAccept(this))
                    continue;

                bool skipRow = false;
                _queryProcessor?.AfterRead(this, _command, ref skipRow);
                if (skipRow)
                    continue;

                if (_rowsToSkip > 0)
                {
                    _rowsToSkip--;
                    continue;
                }

                _rowsRead++;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The value of the argument in the current row converted to the type of its field info, or null
        /// where the database has NULL.
        /// </summary>
        public object this[Argument argument]
        {
            get
            {
                object value = GetValue(IndexOf(argument));
                if (value == null || value == DBNull.Value)
                    return null;

                switch (argument)
                {
                    case Int32FieldInfo _: return Convert.ToInt32(value);
                    case Int16FieldInfo _:
                    case UInt16FieldInfo _: return Convert.ToInt16(value);
                    case StringFieldInfo _: return Convert.ToString(value);
                    case DateTimeFieldInfo _: return Convert.ToDateTime(value);
                    case DoubleFieldInfo _: return Convert.ToDouble(value);
                    default: return value;
                }
            }
        }

        /// <summary>
        /// The value of the field in the current row, as <see cref="this[Argument]"/>
        /// </summary>
        public object this[FieldInfo field]
        {
            get { return this[(Argument)field]; }
        }

        #endregion

        #region ISoDataRecord

        public bool GetBoolean(FieldInfo field) { return GetBoolean(IndexOf(field)); }
        public byte GetByte(FieldInfo field) { return GetByte(IndexOf(field)); }
        public char GetChar(FieldInfo field) { return GetChar(IndexOf(field)); }
        public DateTime GetDateTime(FieldInfo field) { return GetDateTime(IndexOf(field)); }
        public decimal GetDecimal(FieldInfo field) { return GetDecimal(IndexOf(field)); }
        public double GetDouble(FieldInfo field) { return GetDouble(IndexOf(field)); }
        public float GetFloat(FieldInfo field) { return GetFloat(IndexOf(field)); }
        public Guid GetGuid(FieldInfo field) { return GetGuid(IndexOf(field)); }
        public short GetInt16(FieldInfo field) { return GetInt16(IndexOf(field)); }
        public int GetInt32(FieldInfo field) { return GetInt32(IndexOf(field)); }
        public long GetInt64(FieldInfo field) { return GetInt64(IndexOf(field)); }
        public string GetString(FieldInfo field) { return GetString(IndexOf(field)); }
        public object GetValue(FieldInfo field) { return GetValue(IndexOf(field)); }
        public bool IsDBNull(FieldInfo field) { return IsDBNull(IndexOf(field)); }

        /// <summary>
        /// The value, as the indexer gives it in the field's type, with the field property for reading it (null for a column
        /// that is no field). NULL, as the columns of a row that an outer join did not find, reads as the zero of the column's
        /// type, since the callers cast the value to it (the diary list: the colour index of an appointment with no task).
        /// </summary>
        public object GetValue(FieldInfo field, out FieldProperty fieldProperty)
        {
            fieldProperty = GetFieldProperty(field);
            return this[field] ?? (GetFieldType(IndexOf(field)) is { IsValueType: true } type ? Activator.CreateInstance(type) : null);
        }

        public object GetValue(int i, out FieldProperty fieldProperty)
        {
            FieldInfo field = GetFieldInfo(i);
            fieldProperty = field != null ? GetFieldProperty(field) : null;
            return GetValue(i);
        }

        /// <summary>
        /// Reads the field into value when the query returns it and it is not NULL; else value stays as it is and false is returned.
        /// </summary>
        public bool TryGetValue<T>(FieldInfo field, ref T value)
        {
            int index = GetIndexOfField(field);
            if (index < 0 || _reader.IsDBNull(index))
                return false;
            value = GetEnum<T>(field);
            return true;
        }

        public int[] GetInt32Array(FieldInfo field)
        {
            int index = IndexOf(field);
            return _dialect != null ? _dialect.DataReaderGetInt32Array(this, _reader, index) : (int[])GetValue(index);
        }

        /// <summary>
        /// The value as the enumeration <typeparamref name="E"/>; NULL gives its default value.
        /// </summary>
        public E GetEnum<E>(FieldInfo field)
        {
            int index = IndexOf(field);
            if (_reader.IsDBNull(index))
                return default(E);

            object value = _reader.GetValue(index);
            Type type = Nullable.GetUnderlyingType(typeof(E)) ?? typeof(E);
            if (type.IsEnum)
                return (E)Enum.ToObject(type, Convert.ChangeType(value, Enum.GetUnderlyingType(type)));
            return (E)Convert.ChangeType(value, type);
        }

        #endregion

        #region IDataRecord (by column position); NULL reads as the type's empty value

        public int FieldCount { get { return _reader.FieldCount; } }

        /// <summary>
        /// The current row as column name (the field's name, else the column name the provider gives) to value.
        /// </summary>
        public Dictionary<string, object> ToDictionary()
        {
            var row = new Dictionary<string, object>();
            for (int i = 0; i < FieldCount; i++)
                row[GetFieldInfo(i)?.Name ?? GetName(i)] = GetValue(i);
            return row;
        }

        public int GetInt32(string columnName) { return GetInt32(GetOrdinal(columnName)); }
        public object this[int i] { get { return GetValue(i); } }
        public object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public bool GetBoolean(int i) { return !IsDBNull(i) && Convert.ToBoolean(_reader.GetValue(i)); }
        public byte GetByte(int i) { return IsDBNull(i) ? (byte)0 : Convert.ToByte(_reader.GetValue(i)); }
        public char GetChar(int i) { return IsDBNull(i) ? '\0' : Convert.ToChar(_reader.GetValue(i)); }
        public DateTime GetDateTime(int i) { return IsDBNull(i) ? DateTime.MinValue : Convert.ToDateTime(_reader.GetValue(i)); }
        public Guid GetGuid(int i) { return IsDBNull(i) ? Guid.Empty : (_reader.GetValue(i) is Guid g ? g : new Guid(Convert.ToString(_reader.GetValue(i)))); }
        public int GetInt32(int i) { return IsDBNull(i) ? 0 : Convert.ToInt32(_reader.GetValue(i)); }
        public long GetInt64(int i) { return IsDBNull(i) ? 0L : Convert.ToInt64(_reader.GetValue(i)); }

        public short GetInt16(int i) { return _dialect != null && !_suppressedColumns.Contains(i) ? _dialect.DataReaderGetInt16(this, _reader, i) : (IsDBNull(i) ? (short)0 : Convert.ToInt16(_reader.GetValue(i))); }
        public double GetDouble(int i) { return _dialect != null && !_suppressedColumns.Contains(i) ? _dialect.DataReaderGetDouble(this, _reader, i) : (IsDBNull(i) ? 0d : Convert.ToDouble(_reader.GetValue(i))); }
        public decimal GetDecimal(int i) { return _dialect != null && !_suppressedColumns.Contains(i) ? _dialect.DataReaderGetDecimal(this, _reader, i) : (IsDBNull(i) ? 0m : Convert.ToDecimal(_reader.GetValue(i))); }
        public float GetFloat(int i) { return _dialect != null && !_suppressedColumns.Contains(i) ? _dialect.DataReaderGetFloat(this, _reader, i) : (IsDBNull(i) ? 0f : Convert.ToSingle(_reader.GetValue(i))); }
        public string GetString(int i) { return _dialect != null && !_suppressedColumns.Contains(i) ? _dialect.DataReaderGetString(this, _reader, i) : (IsDBNull(i) ? string.Empty : Convert.ToString(_reader.GetValue(i))); }

        /// <summary>
        /// The column's value as the dialect reads it (DBNull where the database has NULL)
        /// </summary>
        public object GetValue(int i) { return _suppressedColumns.Contains(i) ? DBNull.Value : _dialect != null ? _dialect.DataReaderGetValue(this, _reader, i) : _reader.GetValue(i); }

        public int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, _reader.FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public bool IsDBNull(int i) { return _suppressedColumns.Contains(i) || _reader.IsDBNull(i); }
        public string GetName(int i) { return _reader.GetName(i); }
        public int GetOrdinal(string name) { return _reader.GetOrdinal(name); }
        public Type GetFieldType(int i) { return _reader.GetFieldType(i); }
        public string GetDataTypeName(int i) { return _reader.GetDataTypeName(i); }
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) { return _reader.GetBytes(i, fieldOffset, buffer, bufferoffset, length); }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { return _reader.GetChars(i, fieldoffset, buffer, bufferoffset, length); }
        public IDataReader GetData(int i) { return _reader.GetData(i); }

        #endregion

        #region IDataReader

        public int Depth { get { return _reader.Depth; } }
        public bool IsClosed { get { return _closed || _reader.IsClosed; } }
        public int RecordsAffected { get { return _reader.RecordsAffected; } }
        public DataTable GetSchemaTable() { return _reader.GetSchemaTable(); }
        public bool NextResult() { return _reader.NextResult(); }

        /// <summary>
        /// Closes the provider's reader, ends and logs the query and commits the transaction the command
        /// opened for it. Closing twice does nothing.
        /// </summary>
        public void Close()
        {
            if (_closed)
                return;
            _closed = true;

            try
            {
                _reader.Close();
            }
            finally
            {
                TimeSpan executionTime = TimeSpan.Zero;
                if (_timer != null)
                {
                    _timer.End();
                    executionTime = _timer.Elapsed;
                }
                if (_command != null)
                {
                    _command.LogQueryReader(executionTime, _rowsRead, null);
                    _command.CommitDefaultTransaction();
                }
            }
        }

        public void Dispose()
        {
            Close();
            _reader.Dispose();
        }

        #endregion

        #region ISoDataLookup

        /// <summary>
        /// The fields the query returns
        /// </summary>
        public List<FieldInfo> GetKnownFields()
        {
            List<FieldInfo> fields = new List<FieldInfo>();
            for (int i = 0; i < FieldCount; i++)
            {
                FieldInfo field = GetFieldInfo(i);
                if (field != null && !fields.Contains(field))
                    fields.Add(field);
            }
            return fields;
        }

        /// <summary>
        /// The field's value in the current row, or null if the query does not return the field
        /// </summary>
        public object GetFieldValue(FieldInfo field)
        {
            return GetIndexOfField(field) >= 0 ? this[field] : null;
        }

        /// <summary>
        /// A reader holds what the database has: the persisted value is the current one
        /// </summary>
        public object GetPersistedFieldValue(FieldInfo field)
        {
            return GetFieldValue(field);
        }

        public bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            return GetIndexOfField(field) >= 0;
        }

        /// <summary>
        /// Every value a reader gives comes from the database, none is made up
        /// </summary>
        public bool IsGhostField(FieldInfo field)
        {
            return false;
        }

        #endregion

        #region ISentryIgnorable

        /// <summary>
        /// Suspends the access checks of the command's sentries until the returned object is disposed.
        /// </summary>
        public IgnoreSentryCheck BeginIgnoreSentryCheck()
        {
            return Sentries != null ? Sentries.BeginIgnoreSentryCheck() : _sentryIgnorableHelper.BeginIgnoreSentryCheck();
        }

        public void EndIgnoreSentryCheck()
        {
            if (Sentries != null)
                Sentries.EndIgnoreSentryCheck();
            else
                _sentryIgnorableHelper.EndIgnoreSentryCheck();
        }

        public bool IsSentryIgnored
        {
            get { return Sentries != null ? Sentries.IsSentryIgnored : _sentryIgnorableHelper.IsSentryIgnored; }
        }

        #endregion
    }
}
