/*
 * Passes every data-record call straight to a wrapped ISoDataRecord while carrying the main table
 * typed as MainTableInfo, so code that reads a row can reach that table's fields without a cast.
 * The wrapper adds no checks or conversions of its own: values, nulls and exceptions come from the
 * inner record unchanged.
 */
using System;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Wrapper around <see cref="SoDataRecord"/> to enhance type-safety for a specified mainTable-Type
    /// </summary>
    /// <typeparam name="MainTableInfo"></typeparam>
    public sealed class TargetedDataRecord<MainTableInfo> : ISoDataRecord where MainTableInfo : TableInfo
    {
        /// <summary>
        /// The record that every member below reads from. It is set at construction and never
        /// replaced.
        /// </summary>
        private readonly ISoDataRecord _inner;

        /// <summary>
        /// Provides a generice type-safety for this class.
        /// </summary>
        public MainTableInfo Table { get; private set; }

        /// <summary>
        /// Internal, so records are wrapped only inside this assembly. Neither argument is checked,
        /// and nothing ties mainTable to the tables the inner record actually returns.
        /// </summary>
        internal TargetedDataRecord(ISoDataRecord inner, MainTableInfo mainTable)
        {
            _inner = inner;
            this.Table = mainTable;
        }


        public bool GetBoolean(FieldInfo field) { return _inner.GetBoolean(field); }
        public byte GetByte(FieldInfo field) { return _inner.GetByte(field); }
        public char GetChar(FieldInfo field) { return _inner.GetChar(field); }
        public DateTime GetDateTime(FieldInfo field) { return _inner.GetDateTime(field); }
        public decimal GetDecimal(FieldInfo field) { return _inner.GetDecimal(field); }
        public double GetDouble(FieldInfo field) { return _inner.GetDouble(field); }
        public float GetFloat(FieldInfo field) { return _inner.GetFloat(field); }
        public Guid GetGuid(FieldInfo field) { return _inner.GetGuid(field); }
        public Int16 GetInt16(FieldInfo field) { return _inner.GetInt16(field); }
        public int GetInt32(FieldInfo field) { return _inner.GetInt32(field); }
        public int[] GetInt32Array(FieldInfo field) { return _inner.GetInt32Array(field); }
        /// <summary>
        /// The one reader that takes a column position instead of a FieldInfo; the position is
        /// forwarded as given.
        /// </summary>
        public Int32 GetInt32(Int32 index) { return _inner.GetInt32(index); }
        public Int64 GetInt64(FieldInfo field) { return _inner.GetInt64(field); }
        public int GetOrdinal(string name) { return _inner.GetOrdinal(name); }
        public string GetString(FieldInfo field) { return _inner.GetString(field); }
        public object GetValue(FieldInfo field) { return _inner.GetValue(field); }
        public int GetValues(object[] values) { return _inner.GetValues(values); }
        public E GetEnum<E>(FieldInfo field) { return _inner.GetEnum<E>(field); }
        public bool IsDBNull(FieldInfo field) { return _inner.IsDBNull(field); }
        public SoDataReader Reader { get { return _inner.Reader; } }

    }
}
