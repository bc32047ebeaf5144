/*
 * Carries a SQL command as literal text instead of a built query; it reports SqlType.IsRaw, and
 * ToString returns the text unchanged.
 */
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    internal class RawSqlCommand : SqlCommand
    {
        public override SqlType SqlType
        {
            get { return SqlType.IsRaw; }
        }

        private string _commandText;

        public string CommandText
        {
            get { return _commandText; }
            set { _commandText = value; }
        }

        /// <summary>
        /// A raw command holds no table model, so asking for its tables throws
        /// SoNotSupportedException.
        /// </summary>
        public override TableInfo[] GetTableInfos()
        {
            throw new SoNotSupportedException("Raw Sql Command by-bypasses the notion of TableInfo, etc.");
        }

        /// <summary>
        /// Returns null if CommandText was never set.
        /// </summary>
        public override string ToString()
        {
            return _commandText;
        }
    }
}
