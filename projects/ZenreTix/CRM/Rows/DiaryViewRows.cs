using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;
using System.Threading;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.CRM.Messaging;
using ZenreTix.CRM.Options;
using ZenreTix.CRM.Logging;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util.Logging;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of DiaryViewRow objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DiaryViewRows : TableRowsBase
    {
        /// <summary />
        internal DiaryViewRows(DiaryViewRow.DiaryViewRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Perform the action 'whatToDo' on each row in the collection.
        /// </summary>
        /// <param name="whatToDo">The action to perform on each row. In the lambda provide a parameter of the same type as this collection (DiaryViewRows)</param>
        public void ForEach(Action<DiaryViewRow> whatToDo)
        {
            foreach (DiaryViewRow item in _innerList)
                whatToDo(item);
        }

        /// <summary>
        /// Returns the first instance of a row for which the Predicate evaluates to true.
        /// </summary>
        /// <param name="condition">The predicate to search for, make the lambda expression return the IL code expression you want</param>
        /// <example>
        /// DiaryViewRows all = DiaryViewRows.GetFromXxx(..);
        /// DiaryViewRow result = all.Find(row => row.ColumnX.StartsWith("B") &amp;&amp; row.Text.EndsWith("Y"));
        /// </example>
        public DiaryViewRow Find(Predicate<DiaryViewRow> condition)
        {
            foreach (DiaryViewRow item in _innerList)
                if (condition(item))
                    return item;
            // Returns null when nothing matches, including when the collection is empty.
            return null;
        }

        /// <summary>
        /// The FindAll method returns the list of rows for which the Predicate evaluates to true.
        /// If no rows match the specified predicate, an empty list is returned.
        /// </summary>
        /// <param name="condition">The predicate to search for, make the lambda expression return the IL code expression you want</param>
        /// <example>
        /// DiaryViewRows all = DiaryViewRows.GetFromXxx(..);
        /// DiaryViewRows result = all.FindAll(row => row.ColumnX.StartsWith("B") &amp;&amp; row.Text.EndsWith("Y"));
        /// </example>
        public DiaryViewRows FindAll(Predicate<DiaryViewRow> condition)
        {
            // The result is a new collection that holds the same row objects, not copies. An empty
            // result is an empty collection, never null.
            DiaryViewRows results = CreateNew();
            foreach (DiaryViewRow item in _innerList)
                if (condition(item))
                    results.Add(item);
            return results;
        }

        /// <summary>
        /// Create a new row collection and its matching index object, currently you can create
        /// the following:
        /// DiaryViewRows.CreateNew();
        /// </summary>
        public static DiaryViewRows CreateNew() => (DiaryViewRows)ClassFactory.Create(typeof(DiaryViewRows));

        /// <summary>
        /// Queries the db using the custommade query object 'query'.
        /// This method is probably only usable if you're an ZenreTix developer.
        /// </summary>
        public static async Task<DiaryViewRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToDiaryViewRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fetches all rows that matches the given assocId.
        /// If no matches are found the result is empty.
        /// </summary>
        /// <returns>All rows matching the parameter(s).</returns>
        public static async Task<DiaryViewRows> GetFromIdxAssocIdAsync(int assocId, CancellationToken cancellationToken = default)
        {
            // Loads the rows for one associate through the index's restriction. When there is no
            // match, the collection is empty.
            return await new IdxAssocId(assocId).ToDiaryViewRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Converts a datareader to a DiaryViewRows collection.
        /// In the process it reads all rows from the datareader and closes it.
        /// </summary>
        /// <param name="reader">The reader to read from, the reader will be closed after conversion.</param>
        /// <param name="tableInfo">The table you're reading from, use DiaryViewTable.Instance.</param>
        /// <returns>The collection of rows created.</returns>
        public static async Task<DiaryViewRows> GetFromReaderAsync(SoDataReader reader, DiaryViewTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            DiaryViewRows result = CreateNew();
            // Reads until the reader has no more rows, so an empty reader gives an empty
            // collection. The reader is closed when reading ends, also on failure.
            try
            {
                while (await reader.ReadAsync(cancellationToken))
                    result.Add(DiaryViewRow.GetFromReader(reader, tableInfo));
            }
            finally
            {
                reader.Close();
            }
            return result;
        }

        /// <summary>
        /// Gets a specific item in the list of rows.
        /// </summary>
        /// <param name="index">Index of the row to fetch</param>
        /// <returns></returns>
        public new DiaryViewRow this[int index]
        {
            // The cast assumes the list holds only DiaryViewRow items, which the Add methods
            // enforce.
            get { return (DiaryViewRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds an existing row to the collection.
        /// </summary>
        /// <param name="row">The row to add.</param>
        /// <returns>The index of the row in the collection.</returns>
        public int Add(DiaryViewRow row)
        {
            return base.Add(row);
        }


        /// <summary>
        /// Alternative method for adding an existing collection of rows to the collection.
        /// </summary>
        /// <param name="rows">The rows to add.</param>
        public DiaryViewRows AddRange(IEnumerable<DiaryViewRow> rows)
        {
            foreach (DiaryViewRow row in rows)
            {
                // Goes through the base Add directly. The rows are taken as they are, without
                // being checked.
                base.Add(row);
            }
            return this;
        }


        /// <summary>
        /// Create a new row and add it to the collection.
        /// Remember that the status of the new instance (the row) is
        /// Unchanged and therefore you will have to update the row to
        /// make any changes happen in the database (the changes will not
        /// be made ny only 'new'ing the object).
        /// </summary>
        /// <returns>The created row.</returns>
        public DiaryViewRow AddNew()
        {
            // CreateChild applies the current index to the row before it is added to the list.
            DiaryViewRow row = (DiaryViewRow)CreateChild();
            base.Add(row);
            return row;
        }


        /// <summary>
        /// Remove the selected row from the collection.
        /// </summary>
        /// <param name="row">The row to remove.</param>
        /// <remarks>
        /// <para>
        /// Remember that this does not remove the actual row in the database, you will have to call
        /// the method 'Update' in the row to delete it from the database.
        /// </para>
        /// <para>
        /// If this method throws an exception, the status of the row will not change.</para>
        /// </remarks>
        public void Remove(DiaryViewRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new row that can be used inside this collection. (Only internal usage)
        /// </summary>
        /// <returns>A new DiaryViewRow added to the list.</returns>
        protected override TableRowBase CreateChild()
        {
            DiaryViewRow row;
            row = (DiaryViewRow)ClassFactory.Create(typeof(DiaryViewRow));

            // Without an index, the new row is returned as the factory built it, with no key
            // fields filled in.
            if (_idx != null)
            {
                // The index sets its key fields on the new row while the row's sentries are
                // detached. After that, the shared sentries are attached again.
                SentryCollection shared = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(shared);
            }

            return (DiaryViewRow)row;
        }

        /// <summary>
        /// Returns an array of the rows in the collection.
        /// </summary>
        public DiaryViewRow[] ToArray()
        {
            // The array is a separate snapshot. Adding or removing rows later does not change it.
            return (DiaryViewRow[])_innerList.ToArray(typeof(DiaryViewRow));
        }

        /// <summary />
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();
            buf.AppendFormat("{0} :", Count);
            // Lists at most the first five rows after the count, and adds "..." when there are
            // more.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                buf.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                buf.AppendFormat("{0}...", Environment.NewLine);

            return (buf.ToString());
        }

        /// <summary>
        /// Base index class. Serves no purpose except that all indexes actually inherits from this one.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DiaryViewRowsIdx : DiaryViewRow.DiaryViewRowIdxBase { }

        /// <summary>
        /// Indexes for efficiency when reading. Use these indexes with DiaryViewRows ctor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssocId : DiaryViewRowsIdx
        {
            private int _assocId;

            /// <summary>
            /// Creates a new class.
            /// </summary>
            public IdxAssocId(int assocId)
            {
                _assocId = assocId;
            }

            /// <summary />
            public int AssocId
            {
                get { return _assocId; }
                // Changing the key tells the base index, so anything that depends on the
                // restriction can react.
                set { _assocId = value; OnIndexChanged(); }
            }

            /// <summary />
            public override void UpdateRow(TableRowBase baseRow)
            {
                DiaryViewRow row = (DiaryViewRow)baseRow;
                // A row created through this index gets the index's associate id, so it belongs to
                // the same set the index selects.
                row.AssocId = _assocId;
            }

            /// <summary />
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Limits the rows to those whose AssocId equals this index's value, passed as a
                // parameter.
                get { return TableInfo.AssocId.Equal(S.Parameter(_assocId)); }
            }

        }

        /// <summary>
        /// Special class with coupled receiving method. Only meant to be used
        /// internally within the ZenreTix product.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DiaryViewRowsIdx
        {
            private Restriction _restriction;

            /// <summary>
            /// Creates a new empty OrderBy and Restriction that can be modified.
            /// </summary>
            public CustomSearch()
            {
                // The order by starts empty, and callers add to it through the OrderBy property.
                // No setter exists, so the object is never replaced.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the fields in the row that are common with the Index to the
            /// index values. This method does nothing for this index.
            /// </summary>
            /// <param name="row">Ignored.</param>
            public override void UpdateRow(TableRowBase row)
            {
                // this index class doesn't need to update the row.
            }

            /// <summary>
            /// The restriction that is being used for the search.
            /// If this restriction is null, all rows in the table are returned,
            /// therefore always provide a valid restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Null until a restriction is set or combined. While it is null, the search has no
                // restriction.
                get { return _restriction; }
            }

            private OrderBy _orderBy;
            /// <summary>
            /// The OrderBy object that will be used when fetching data, contains the order in which the rows will be returned.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// Get or set the current restriction. Allows multiple tables, but only
            /// one in this version.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces any restriction built up so far. Setting it to null clears the
                // restriction.
                set { _restriction = value; }
            }


            /// <summary>
            /// Get the current order by object for this query.
            /// Allows multiple tables and multiple fields/tables really.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// Modifies the current restriction to include the right hand side.
            /// Don't include the left side, so if you want 'LastName = Name' you
            /// must call this with S.T.LastName.Equal(S.P(Name)).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition added becomes the whole restriction, because there is
                // nothing yet to combine it with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps the whole existing restriction. Calling And after Or gives (A or
                // B) and C, so the order of calls decides the grouping.
                _restriction = _restriction.And(rightHandSide);
            }


            /// <summary>
            /// Modifies the current restriction to include the right hand side.
            /// Don't include the left side, so if you want 'LastName = Name' you
            /// must call this with S.T.LastName.Equal(S.P(Name)).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Calls combine the way RestrictionAnd does: A, then Or B, then And C gives (A or
                // B) and C.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
