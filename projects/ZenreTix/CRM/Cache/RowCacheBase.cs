/*
 * Base for caches that hold whole table rows keyed by integer id. Subclasses supply FetchRows.
 * OnRefresh replaces the map with the fetched rows and passes each one through AddRow and the
 * OnParseRow hook. GetRowFromId reads the map under the reader lock.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Util;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// These caches is always loaded on CRM server and fetches rows from the DB
    /// </summary>
    public abstract class RowCacheBase<Row> : CacheBase
        where Row : TableRowBase
    {
        protected abstract TableRowsBase FetchRows();

        protected Dictionary<int, Row>.ValueCollection Rows { get { return _rowFromId.Values; } }

        private Dictionary<int, Row> _rowFromId = new Dictionary<int, Row>();
        protected RowCacheBase(string name, int timeout)
            : base(name, CacheType.Database, timeout)
        { }

        protected override void OnRefresh()
        {
            TableRowsBase rows = FetchRows();
            // A new map sized to the row count replaces the old one instead of clearing it.
            _rowFromId = new Dictionary<int, Row>(rows.Count);

            foreach (Row r in rows)
                AddRow(r);
        }

        protected virtual void AddRow(Row row)
        {
            // The key is the row's first column cast to int; a second row with the same id makes
            // Add throw.
            _rowFromId.Add((int)row[0], row);
            OnParseRow(row);
        }

        protected override void OnFlush()
        {
            _rowFromId.Clear();
        }

        protected virtual void OnParseRow(Row row) { }

        public Row GetRowFromId(int id)
        {
            Row retVal = default(Row);
            Lock.WithReaderLock(() =>
            {
                // An unknown id leaves retVal at its default, which is null for these row types.
                _rowFromId.TryGetValue(id, out retVal);
            });
            return retVal;
        }
    }
}
