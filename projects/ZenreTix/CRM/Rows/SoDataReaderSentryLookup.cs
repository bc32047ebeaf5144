using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A lookup that holds all data from a sql reader that are known to the table it's mapped to.
    /// </summary>
    /// <remarks>
    /// This does currently not work for joined tables if those tables are not joined with an inner join, outer joins
    /// can lead to null values.
    /// </remarks>
    internal class SoDataReaderSentryLookup : ISoDataLookup, ISentryIgnorable
    {
        private readonly Dictionary<FieldInfo, object> _data;
        private readonly SentryIgnorableHelper _sentryIgnorableHelper = new SentryIgnorableHelper();

        /// <summary>
        /// Construct a lookup by extracting all the known data from a sql reader
        /// </summary>
        /// <param name="reader">The reader from which to extract the values</param>
        /// <param name="tables">The tables we want to find data for.</param>
        /// <param name="addAllFieldsRegardlessOfSentry">If true all fields from the given tables are added, not just the ones that are currently locked down with the sentries found in the reader</param>
        public SoDataReaderSentryLookup(SoDataReader reader, TableInfo[] tables, bool addAllFieldsRegardlessOfSentry = false)
        {
            // With no sentries on the reader and no request for all fields, _data stays null and
            // this instance acts as an empty lookup.
            if (addAllFieldsRegardlessOfSentry || reader.Sentries.Count > 0)
            {
                _data = new Dictionary<FieldInfo, object>();
                foreach (TableInfo table in tables)
                {
                    IEnumerable<FieldInfo> fields = null;
                    if (addAllFieldsRegardlessOfSentry)
                    {
                        fields = reader.GetKnownFields().Where(f => f.Parent == table);
                    }
                    else
                    {
                        Sentry sentry = reader.Sentries.GetSentryForTable(table);
                        if (sentry != null)
                        {
                            fields = sentry.GetAddedFields();
                        }
                    }
                    if (fields == null)
                    {
                        // A table lacking a sentry is skipped; the tables after it are still read.
                        continue;
                    }
                    foreach (FieldInfo field in fields)
                    {
                        // The indexer assignment lets a field seen twice keep the last value
                        // instead of throwing on a duplicate key.
                        _data[field] = reader.GetFieldValue(field);
                    }
                }
            }
        }

        #region ISentryIgnorable

        /// <inheritdoc />
        public IgnoreSentryCheck BeginIgnoreSentryCheck()
        {
            return _sentryIgnorableHelper.BeginIgnoreSentryCheck();
        }

        /// <inheritdoc />
        public void EndIgnoreSentryCheck()
        {
            _sentryIgnorableHelper.EndIgnoreSentryCheck();
        }

        /// <inheritdoc />
        public bool IsSentryIgnored => _sentryIgnorableHelper.IsSentryIgnored;

        #endregion

        #region ISoDataLookup Members

        /// <inheritdoc />
        public object GetFieldValue(FieldInfo field)
        {
            if (_data == null)
            {
                // With no data, every field reads as null and counts as a ghost field.
                return null; // this is the empty instance where _data is null
            }
            _data.TryGetValue(field, out object value);
            return value;
        }

        /// <inheritdoc />
        public List<FieldInfo> GetKnownFields()
        {
            return _data != null ? _data.Keys.ToList() : new List<FieldInfo>();
        }

        /// <inheritdoc />
        public object GetPersistedFieldValue(FieldInfo field)
        {
            // The reader holds only values as loaded from the database, so current and persisted
            // values are the same.
            return GetFieldValue(field);
        }

        /// <inheritdoc />
        public bool IsGhostField(FieldInfo field)
        {
            // A null _data makes the comparison null, which is not true, so every field counts as
            // ghost.
            return _data?.ContainsKey(field) != true;
        }

        /// <inheritdoc />
        public bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            return _data?.ContainsKey(field) == true;
        }

        #endregion
    }
}
