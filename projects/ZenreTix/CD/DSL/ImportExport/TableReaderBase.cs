/*
 * Implements IDataReader on top of two abstract members: Read advances to the next row and
 * GetValue fetches column i of the current row. A subclass also fills the name and type arrays.
 * The indexers, typed getters, IsDBNull, GetValues and the byte and char readers all call
 * GetValue, so a subclass only hands back objects. The reader presents a single result set:
 * NextResult is false, Depth is 0 and GetSchemaTable gives null.
 */
using System;
using System.Data;

namespace ZenreTix.CD.DSL.ImportExport
{
    /// <summary>
    /// Base of the readers that feed one table's rows to a bulk import. A subclass sets the field
    /// names and CLR types (same ordinal order) and supplies Read and GetValue; the rest of
    /// IDataReader is answered from those.
    /// </summary>
    public abstract class TableReaderBase : IDataReader
    {
        /// <summary>
        /// Both arrays are indexed by ordinal and must have the same length; FieldCount counts only
        /// the names.
        /// </summary>
        protected string[] _fieldNames = new string[0];
        protected Type[] _fieldTypes = new Type[0];
        /// <summary>
        /// Set only by Close; calling Dispose directly leaves IsClosed false.
        /// </summary>
        private bool _closed;

        public abstract object GetValue(int i);

        public abstract bool Read();

        public virtual void Dispose()
        {
        }

        public virtual void Close()
        {
            _closed = true;
            Dispose();
        }

        public int FieldCount => _fieldNames.Length;
        public bool IsClosed => _closed;
        public int Depth => 0;
        public int RecordsAffected => -1;
        public bool NextResult() => false;
        public DataTable GetSchemaTable() => null;

        public object this[int i] => GetValue(i);
        public object this[string name] => GetValue(GetOrdinal(name));

        public string GetName(int i) => _fieldNames[i];
        public Type GetFieldType(int i) => _fieldTypes[i];
        public string GetDataTypeName(int i) => _fieldTypes[i].Name;

        public int GetOrdinal(string name)
        {
            // Names match ignoring case and the first match wins. E.g. with names Id and NAME,
            // GetOrdinal("name") gives 1. An unknown name throws.
            int i = Array.FindIndex(_fieldNames, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new IndexOutOfRangeException(name);
            return i;
        }

        public int GetValues(object[] values)
        {
            // Copies no more than fits, e.g. five fields into a three-slot array fill three slots
            // and return 3.
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public bool IsDBNull(int i)
        {
            object o = GetValue(i);
            return o == null || o is DBNull;
        }

        /// <summary>
        /// Convert turns a null value into the type's default (0, false, or an empty string for
        /// GetString), so use IsDBNull to tell a missing value from a real one.
        /// </summary>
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
        public string GetString(int i) => Convert.ToString(GetValue(i));
        public IDataReader GetData(int i) => throw new NotSupportedException();

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            byte[] data = (byte[])GetValue(i);
            if (buffer == null)
                return data.Length;
            // E.g. 10 bytes with fieldOffset 4 and length 100 copy 6 bytes. A null buffer only
            // asks for the full length.
            int count = (int)Math.Min(length, data.Length - fieldOffset);
            Array.Copy(data, fieldOffset, buffer, bufferoffset, count);
            return count;
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            string data = GetString(i);
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Min(length, data.Length - fieldoffset);
            data.CopyTo((int)fieldoffset, buffer, bufferoffset, count);
            return count;
        }
    }
}
