/*
 * Holds a list of stop-word rows, filled from a data reader or from a query descriptor, with typed
 * helpers to search, add and show rows. New instances come from ClassFactory. Rows created through
 * CreateChild are preset from the descriptor the collection was built with.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace ZenreTix.CRM.Rows
{
    public partial class FreeTextStopWordsRows : TableRowsBase
    {
        /// <summary>
        /// The descriptor is kept by the base as _idx, which CreateChild uses to preset new rows.
        /// </summary>
        internal FreeTextStopWordsRows(FreeTextStopWordsRow.FreeTextStopWordsRowIdxBase idx) : base(idx)
        {}

        public void ForEach(Action<FreeTextStopWordsRow> whatToDo)
        {
            foreach (FreeTextStopWordsRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first match in list order, or null when no row matches or the list is empty.
        /// </summary>
        public FreeTextStopWordsRow Find(Predicate<FreeTextStopWordsRow> condition)
        {
            foreach (FreeTextStopWordsRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The result holds the same row objects, not copies, so a change made through either
        /// collection is seen in both.
        /// </summary>
        public FreeTextStopWordsRows FindAll(Predicate<FreeTextStopWordsRow> condition)
        {
            FreeTextStopWordsRows newRows = CreateNew();
            foreach (FreeTextStopWordsRow row in _innerList)
            {
                if (condition(row))
                {
                    newRows.Add(row);
                }
            }
            return newRows;
        }

        /// <summary>
        /// Creation goes through ClassFactory, so the object returned may be a registered subtype.
        /// It is cast back to this type.
        /// </summary>
        public static FreeTextStopWordsRows CreateNew()
        {
            return (FreeTextStopWordsRows)ClassFactory.Create(typeof(FreeTextStopWordsRows));
        }

        public static async Task<FreeTextStopWordsRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToFreeTextStopWordsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// The single-argument IdxWord is used here, so the search type is the enum's default.
        /// </summary>
        public static async Task<FreeTextStopWordsRows> GetFromIdxWordAsync(string word, CancellationToken cancellationToken = default)
        {
            return await new IdxWord(word).ToFreeTextStopWordsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until the reader is exhausted, which consumes it. A reader with no rows gives an
        /// empty collection.
        /// </summary>
        public static async Task<FreeTextStopWordsRows> GetFromReaderAsync(SoDataReader reader, FreeTextStopWordsTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            FreeTextStopWordsRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(FreeTextStopWordsRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        // Indexer to serve the purpose of the inner table
        public new FreeTextStopWordsRow this[int index] { get { return (FreeTextStopWordsRow)_innerList[index]; } }

        public new int Add(FreeTextStopWordsRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// The collection itself is returned, so calls can be chained.
        /// </summary>
        public FreeTextStopWordsRows AddRange(IEnumerable<FreeTextStopWordsRow> rows)
        {
            foreach (FreeTextStopWordsRow row in rows)
            {
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// The row is built by CreateChild, so any descriptor values are already set when it is
        /// added and returned.
        /// </summary>
        public FreeTextStopWordsRow AddNew()
        {
            FreeTextStopWordsRow row = (FreeTextStopWordsRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(FreeTextStopWordsRow row)
        {
            base.Remove(row);
        }

        #region Static part (can be moved to a TableRowsGeneratedStaticPart.cs)

        protected override TableRowBase CreateChild()
        {
            FreeTextStopWordsRow row = (FreeTextStopWordsRow)ClassFactory.Create(typeof(FreeTextStopWordsRow));
            if (_idx != null)
            {
                // Sentries are taken off the row while the descriptor writes into it and put back
                // afterwards, so those writes happen without them attached.
                SentryCollection sentriesOnRow = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentriesOnRow);
            }
            return row;
        }

        public FreeTextStopWordsRow[] ToArray()
        {
            return (FreeTextStopWordsRow[])_innerList.ToArray(typeof(FreeTextStopWordsRow));
        }

        /// <summary>
        /// For example, 7 rows give "7 :", then the first five rows on separate lines, then a final
        /// "...". An empty list gives only "0 :".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }

            return sb.ToString();
        }
        #endregion
    }
}
