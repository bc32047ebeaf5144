/*
 * Exposes an archive provider's rows through the standard IDataReader interface, so row-based data
 * can be read by code that expects a data reader. The constructor asks the provider for its rows
 * once. Read then steps through them and fixes the field names from the first row's column keys.
 * Every typed getter goes through GetValue and converts with Convert, or casts. Close disposes the
 * row enumerator and closes the provider, and does so only once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// A data reader over an archive provider's rows: each Read takes the next row of
    /// <see cref="IArchiveProviderHasRows.GetRows"/>, and the fields are the row's columns, in the
    /// order of the first row, with the column's raw value (its display value when it has none).
    /// Closing the reader closes the provider.
    /// </summary>
    public class ProviderToReaderWrapper : IDataReader
    {
        private readonly IArchiveProviderHasRows _provider;
        private readonly IEnumerator<ArchiveRow> _rows;
        private string[] _names;
        private ArchiveRow _current;
        private bool _closed;

        public ProviderToReaderWrapper(IArchiveProviderHasRows provider, string options)
        {
            _provider = provider;
            // GetRows is called here, in the constructor, with the given options, not on the first
            // Read.
            _rows = provider.GetRows(options).GetEnumerator();
        }

        public bool Read()
        {
            // Once closed, Read returns false without touching the disposed enumerator, and clears
            // the current row.
            if (_closed || !_rows.MoveNext())
            {
                _current = null;
                return false;
            }

            _current = _rows.Current;
            // Field names come only from the first row. Later rows with extra columns hide them,
            // and rows missing a column read it as DBNull.
            if (_names == null)
                _names = _current.ColumnData.Keys.ToArray();
            return true;
        }

        public void Close()
        {
            // Close runs once; Dispose and repeated Close calls after that do nothing.
            if (_closed)
                return;
            _closed = true;
            // The enumerator is disposed before the provider is closed.
            _rows.Dispose();
            _provider.Close();
        }

        public void Dispose()
        {
            Close();
        }

        public bool IsClosed => _closed;

        public int Depth => 0;

        public int RecordsAffected => -1;

        public bool NextResult() => false;

        public DataTable GetSchemaTable() => null;

        /// <summary>
        /// FieldCount is 0 until the first successful Read has set the names.
        /// </summary>
        public int FieldCount => _names == null ? 0 : _names.Length;

        public string GetName(int i) => _names[i];

        public int GetOrdinal(string name)
        {
            // A name that is absent, or asked for before any Read, throws
            // IndexOutOfRangeException.
            int index = _names == null ? -1 : Array.IndexOf(_names, name);
            if (index < 0)
                throw new IndexOutOfRangeException(name);
            return index;
        }

        public object GetValue(int i)
        {
            if (_current == null)
                throw new InvalidOperationException("No current row; call Read first.");

            ArchiveColumnData data;
            // A column missing from the current row, or present with null data, reads as DBNull.
            if (!_current.ColumnData.TryGetValue(_names[i], out data) || data == null)
                return DBNull.Value;
            // The raw value is used first, then the display value, then DBNull. So a column with
            // raw 5 and display "5" gives the int 5.
            return data.RawValue ?? (object)data.DisplayValue ?? DBNull.Value;
        }

        public int GetValues(object[] values)
        {
            // Copies at most the array length or the field count, whichever is smaller, and
            // returns that count.
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public object this[int i] => GetValue(i);

        public object this[string name] => GetValue(GetOrdinal(name));

        public bool IsDBNull(int i) => GetValue(i) is DBNull;

        /// <summary>
        /// Before any Read this gives object. Afterwards it is the current value's own type, so a
        /// missing value reports DBNull, and the type can differ from row to row.
        /// </summary>
        public Type GetFieldType(int i) => _current == null ? typeof(object) : GetValue(i).GetType();

        public string GetDataTypeName(int i) => GetFieldType(i).Name;

        public string GetString(int i) => Convert.ToString(GetValue(i));

        public bool GetBoolean(int i) => Convert.ToBoolean(GetValue(i));

        public byte GetByte(int i) => Convert.ToByte(GetValue(i));

        public char GetChar(int i) => Convert.ToChar(GetValue(i));

        public DateTime GetDateTime(int i) => Convert.ToDateTime(GetValue(i));

        public decimal GetDecimal(int i) => Convert.ToDecimal(GetValue(i));

        public double GetDouble(int i) => Convert.ToDouble(GetValue(i));

        public float GetFloat(int i) => Convert.ToSingle(GetValue(i));

        public Guid GetGuid(int i) => (Guid)GetValue(i);

        public short GetInt16(int i) => Convert.ToInt16(GetValue(i));

        public int GetInt32(int i) => Convert.ToInt32(GetValue(i));

        public long GetInt64(int i) => Convert.ToInt64(GetValue(i));

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            // With a null buffer, the full byte length is returned and nothing is copied, as
            // IDataReader readers use to size a buffer.
            byte[] data = (byte[])GetValue(i);
            if (buffer == null)
                return data.Length;
            // The count is the smaller of the requested length and the bytes left after
            // fieldOffset, and never below 0. For 10 bytes with offset 4 and length 100, it copies
            // 6; with offset 12 it copies 0.
            int count = (int)Math.Max(0, Math.Min(length, data.Length - fieldOffset));
            Array.Copy(data, fieldOffset, buffer, bufferoffset, count);
            return count;
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            string data = GetString(i);
            if (buffer == null)
                return data.Length;
            // Works like GetBytes on the string form of the value. For a 5-character value with
            // offset 2 and length 10, it copies 3.
            int count = (int)Math.Max(0, Math.Min(length, data.Length - fieldoffset));
            data.CopyTo((int)fieldoffset, buffer, bufferoffset, count);
            return count;
        }

        public IDataReader GetData(int i)
        {
            throw new NotSupportedException();
        }
    }
}
