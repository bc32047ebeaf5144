using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// IntentHeadingLinkRows is a list of IntentHeadingLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IntentHeadingLinkRows : TableRowsBase
    {
        internal IntentHeadingLinkRows(IntentHeadingLinkRow.IntentHeadingLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Iterates over all rows executing a callback delegate for every one of them.
        /// </summary>
        /// <param name="whatToDo">Will be called for every row in this list</param>
        public void ForEach(Action<IntentHeadingLinkRow> whatToDo)
        {
            foreach (IntentHeadingLinkRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Calls a condition delegate on every row in this collection and returns the first item
        /// for which it returns true.
        /// </summary>
        /// <param name="condition">Will be called for every row until the collection is exhausted or the
        /// condition delegate has returned true once.</param>
        /// <returns>An IntentHeadingLinkRow where the condition delegate returns true or null if no rows
        /// match the criteria.</returns>
        public IntentHeadingLinkRow Find(Predicate<IntentHeadingLinkRow> condition)
        {
            foreach (IntentHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            // Returns null, not an exception, when nothing matches or the collection is empty.
            return null;
        }

        /// <summary>
        /// Calls a condition delegate on every row in this collection and returns an IntentHeadingLinkRows object
        /// with all the rows for which the condition delegate returned true.
        /// </summary>
        /// <param name="condition">Will be called for every row in this instance</param>
        /// <returns>A new instance of IntentHeadingLinkRows with all matched rows.</returns>
        public IntentHeadingLinkRows FindAll(Predicate<IntentHeadingLinkRow> condition)
        {
            // The result is made through the class factory and has no index, so it cannot create
            // child rows; matched rows are the same objects, not copies.
            IntentHeadingLinkRows list = CreateNew();
            foreach (IntentHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                    list.Add(row);
            }
            return list;
        }

        #region Instantiators



        /// <summary>
        /// Creates and returns an IntentHeadingLinkRows instance
        /// </summary>
        public static IntentHeadingLinkRows CreateNew()
        {
            // Created through the class factory so a registered replacement type can be returned;
            // the cast fails if that type does not derive from this class.
            return (IntentHeadingLinkRows)ClassFactory.Create(typeof(IntentHeadingLinkRows));
        }

        /// <summary>
        /// Gets a set of rows as defined by the CustomSearch parameter.
        /// </summary>
        /// <param name="query">Custom search restriction</param>
        public static async Task<IntentHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToIntentHeadingLinkRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Creates and returns an instance of IntentHeadingLinkRows for all rows with the 'intentId' field
        /// matching an external source.
        /// </summary>
        public static async Task<IntentHeadingLinkRows> GetFromIdxIntentIdAsync(int intentId, CancellationToken cancellationToken = default)
        {
            var query = new IdxIntentId(intentId);
            return await query.ToIntentHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates and returns an instance of IntentHeadingLinkRows for all rows with the 'headingId' field
        /// matching an external source.
        /// </summary>
        public static async Task<IntentHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
        {
            var query = new IdxHeadingId(headingId);
            return await query.ToIntentHeadingLinkRowsAsync(cancellationToken);
        }



        /// <summary>
        /// Creates and returns an instance of IntentHeadingLinkRows from a SoDataReader.
        /// </summary>
        /// <param name="reader">All rows from this reader will be loaded. The caller is responsible
        /// for disposing the reader as soon as it is no longer needed.
        /// </param>
        /// <param name="tableInfo">Table info object used to parse data from the reader.</param>
        public static async Task<IntentHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, global::ZenreTix.CRM.Data.IntentHeadingLinkTableInfo tableInfo,
                                                                    CancellationToken cancellationToken = default)
        {
            IntentHeadingLinkRows resultSet = CreateNew();
            // Reads start wherever the reader currently stands, and every remaining row is loaded;
            // the reader is left open for the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                resultSet.Add(IntentHeadingLinkRow.GetFromReader(reader, tableInfo));
            }
            return resultSet;
        }

        #endregion Instantiators

        /// <summary>
        /// Get an IntentHeadingLinkRow by index
        /// </summary>
        public IntentHeadingLinkRow this[int index]
        {
            get
            {
                // The cast assumes the inner list only ever holds IntentHeadingLinkRow instances,
                // which the typed Add methods keep true.
                return (IntentHeadingLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds an IntentHeadingLinkRow to this instance.
        /// </summary>
        /// <param name="row">The IntentHeadingLinkRow object to be added to this collection.</param>
        /// <returns>The new number of rows contained in this collection.</returns>
        public new int Add(IntentHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Appends all the items in <paramref name="rows"/> to the end of this IntentHeadingLinkRows.
        /// </summary>
        /// <param name="rows">The source of the rows that will be added, The caller retains ownership of <paramref name="rows"/>.</param>
        public IntentHeadingLinkRows AddRange(IEnumerable<IntentHeadingLinkRow> rows)
        {
            foreach (IntentHeadingLinkRow row in rows)
            {
                // Adds go one at a time through the base Add, so passing this same collection as
                // rows would modify it while it is being enumerated.
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates an consistent, yet empty, IntentHeadingLinkRow and adds it to this instance.
        /// </summary>
        public IntentHeadingLinkRow AddNew()
        {
            IntentHeadingLinkRow newRow = (IntentHeadingLinkRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Removes an IntentHeadingLinkRow from this collection.
        /// </summary>
        /// <param name="row">An IntentHeadingLinkRow to remove.</param>
        public new void Remove(IntentHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Copies the rows of this collection to a new array.
        /// </summary>
        public IntentHeadingLinkRow[] ToArray()
        {
            return (IntentHeadingLinkRow[])_innerList.ToArray(typeof(IntentHeadingLinkRow));
        }

        /// <summary>
        /// Returns the number of rows followed by the first few rows.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Shows at most five rows; with eight rows the header reads "8 :", five rows follow,
            // then a line with "...".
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

        #region Protected method overrides

        /// <summary>
        /// Creates a new IntentHeadingLinkRow belonging to this instance.
        /// </summary>
        /// <remarks>
        /// Note: This method only gets called if this class has an index. Unindexed instances of this class
        /// can never have child rows.
        /// </remarks>
        protected override TableRowBase CreateChild()
        {
            // A child row takes the current search value of the index, so a row added through
            // AddNew under IdxIntentId already carries that intentId.
            IntentHeadingLinkRow row = (IntentHeadingLinkRow)ClassFactory.Create(typeof(IntentHeadingLinkRow));
            // Without an index the row is returned exactly as the factory created it.
            if (_idx != null)
            {
                // Sentries are detached before the indexed field is set and put back afterwards,
                // so setting that field is not subject to them; the order of these three steps
                // matters.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        #endregion Protected method overrides

        #region Searchers

        /// <summary>
        /// Default indexer for the IntentHeadingLinkRows class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class IntentHeadingLinkRowsIdx : IntentHeadingLinkRow.IntentHeadingLinkRowIdxBase
        {
            protected IntentHeadingLinkRowsIdx() : base()
            {
            }
        }

        /// <summary>
        /// Used to search the IntentHeadingLink table by the 'intentId' field.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxIntentId : IntentHeadingLinkRowsIdx
        {
            private int _intentId;

            public IdxIntentId(int intentId) : base()
            {
                _intentId = intentId;
            }

            /// <summary>
            /// Gets or sets the value to search for. All matching rows will be loaded into the
            /// instance of IntentHeadingLinkRows.
            /// </summary>
            public int IntentId
            {
                get
                {
                    return _intentId;
                }
                set
                {
                    _intentId = value;
                    // Changing the search value notifies the base index, unlike setting the value
                    // through the constructor.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates the indexed fields of a child row. Called perhaps repeatedly, while iterating over the set.
            /// </summary>
            /// <param name="baseRow">The row which will get its indexed fields updated.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (IntentHeadingLinkRow)baseRow;
                // Rows created under this index always get its current intentId, overwriting
                // whatever the factory set.
                row.IntentId = _intentId;
            }

            /// <summary>
            /// The restriction used in the select query. Called only once when fetching starts.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.IntentId.Equal(S.Parameter(_intentId));
                }
            }

        }

        /// <summary>
        /// Used to search the IntentHeadingLink table by the 'headingId' field.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : IntentHeadingLinkRowsIdx
        {
            private int _headingId;

            public IdxHeadingId(int headingId) : base()
            {
                _headingId = headingId;
            }

            /// <summary>
            /// Gets or sets the value to search for. All matching rows will be loaded into the
            /// instance of IntentHeadingLinkRows.
            /// </summary>
            public int HeadingId
            {
                get
                {
                    return _headingId;
                }
                set
                {
                    _headingId = value;
                    // Changing the search value notifies the base index, unlike setting the value
                    // through the constructor.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Updates the indexed fields of a child row. Called perhaps repeatedly, while iterating over the set.
            /// </summary>
            /// <param name="baseRow">The row which will get its indexed fields updated.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (IntentHeadingLinkRow)baseRow;
                // Rows created under this index always get its current headingId, overwriting
                // whatever the factory set.
                row.HeadingId = _headingId;
            }

            /// <summary>
            /// The restriction used in the select query. Called only once when fetching starts.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }

        }


        /// <summary>
        /// Use this class to create a custom search to the IntentHeadingLinkTable.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : IntentHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The order-by object is created once and only exposed for reading, so callers add
                // sort terms to it rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key field, so new rows are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            #region Inner properties
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Stays null until a restriction is set or combined in.
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            #endregion

            #region Public properties
            /// <summary>
            /// Gets or sets The restriction on the query. Use S.Field() to create new restrictions.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            /// <summary>
            /// Gets the OrderBy
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }


            /// <summary>
            /// Adds another part to this instance's Restriction property using the and-logic.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first part becomes the whole restriction, so an And or Or call on an empty
                // search does not combine with anything.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds another part to this instance's Restriction property using the or-logic.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first part becomes the whole restriction, so an And or Or call on an empty
                // search does not combine with anything.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
        }
        #endregion Searchers
    }
}
