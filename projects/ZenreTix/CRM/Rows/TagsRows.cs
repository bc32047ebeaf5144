#nullable disable
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows{
   /// <summary>
   /// Represents a collection of rows of type <see cref="TagsRow"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class TagsRows : TableRowsBase
    {
        internal TagsRows(TagsRow.TagsRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Applies the given action <paramref name="whatToDo"/> to each contained <see cref="TagsRow"/> row.
        /// </summary>
        /// <param name="whatToDo">An action</param>
        public void ForEach(Action<TagsRow> whatToDo)
        {
            foreach (TagsRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first found row which satisfies the <paramref name="condition"/>.
        /// </summary>
        /// <returns>The first found <see cref="TagsRow"/> row, otherwise null</returns>
        /// <param name="condition">A predicate</param>
        public TagsRow Find(Predicate<TagsRow> condition)
        {
            foreach (TagsRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets a <see cref="TagsRows"/> collection of all rows which satisfies the <paramref name="condition"/>.
        /// </summary>
        /// <returns>The found rows</returns>
        /// <param name="condition">A predicate</param>
        public TagsRows FindAll(Predicate<TagsRow> condition)
        {
            // The result holds the same row objects, not copies, and a new collection is returned
            // even when nothing matches.
            var results = CreateNew();

            foreach (TagsRow row in _innerList)
            {
                if (condition(row))
                {
                    results.Add(row);
                }
            }
            return results;
        }

        /// <summary>
        /// 'Dummy' function to enable typesafe creation of new TagsRows-object.
        /// </summary>
        public static TagsRows CreateNew()
        {

            // Creation goes through the class factory instead of the constructor, so a registered
            // subclass can stand in for this type.
            return (TagsRows)ClassFactory.Create(typeof(TagsRows));
        }

        /// <summary>
        /// Creates a collection of TagsRow objects from the given query
        /// </summary>
        public static async Task<TagsRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToTagsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates a collection of TagsRow objects from the given results after executing a stored procedure,
        /// query or table function.
        /// </summary>
        public static async Task<TagsRows> GetFromReaderAsync(SoDataReader reader, TagsTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();

            // The reader is only advanced; it is left open, and disposing it is the caller's job.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(TagsRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        public TagsRow this[int index]
        {
            get
            {
                // An index outside the list throws from the inner list.
                return (TagsRow)_innerList[index];
            }
        }
        public int Add(TagsRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a list of rows to the instance
        /// </summary>
        public TagsRows AddRange(IEnumerable<TagsRow> rows)
        {
            foreach (TagsRow r in rows)
            {
                Add(r);
            }

            return this;
        }
        public TagsRow AddNew()
        {
            // CreateChild prepares the row against the collection's index before the row is added.
            var result = (TagsRow)CreateChild();
            Add(result);
            return result;
        }
        public void Remove(TagsRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            TagsRow tagsrow = (TagsRow)ClassFactory.Create(typeof(TagsRow));
            // Without an index the row is returned just as the factory made it.
            if (_idx != null)
            {
                // The sentries are taken off the row while the index updates it and are put back
                // afterwards, so the update is not blocked or checked by them.
                SentryCollection sc = RemoveSentriesFrom(tagsrow);
                _idx.UpdateRow(tagsrow);
                tagsrow.Sentries.Add(sc);
            }
            return tagsrow;
        }

        /// <summary>
        /// Gets the collection as an array of <see cref="TagsRow"/> rows.
        /// </summary>
        public TagsRow[] ToArray()
        {
            // Any inner element that is not a TagsRow makes this typed copy throw.
            return (TagsRow[])_innerList.ToArray(typeof(TagsRow));
        }

        /// <summary>
        /// Gets a string representation on the collection objects first five (5) entries.
        /// </summary>
        public override string ToString()
        {
            var s = new StringBuilder();

            s.AppendFormat("{0} :", this.Count);

            // At most five rows are listed; for 8 rows the output is "8 :", five lines, then
            // "...".
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                s.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (this.Count > 5)
            {
                s.AppendFormat("{0}...", Environment.NewLine);
            }

            return s.ToString();
        }
    }
}
