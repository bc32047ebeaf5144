using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using System.Text;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Generated class that wraps ZenreTix.CRM.Data.SalutationHeadingLinkRow
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SalutationHeadingLinkRows : TableRowsBase
    {
        internal SalutationHeadingLinkRows(SalutationHeadingLinkRow.SalutationHeadingLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Performs an action on all SalutationHeadingLinkRows
        /// </summary>
        public void ForEach(Action<SalutationHeadingLinkRow> whatToDo)
        {
            // The action runs in collection order. Adding or removing rows inside it changes
            // _innerList while it is being enumerated.
            foreach (SalutationHeadingLinkRow row in _innerList)
                whatToDo(row);
        }
        /// <summary>
        /// Finds the first SalutationHeadingLinkRow in the collection fulfilling the specified condition
        /// </summary>
        public SalutationHeadingLinkRow Find(Predicate<SalutationHeadingLinkRow> condition)
        {
            // Returns on the first match in collection order, so later matches are never tested.
            foreach (SalutationHeadingLinkRow row in _innerList)
                if (condition(row))
                    return row;
            // A null return means no row matched. The method does not throw on a miss.
            return null;
        }

        /// <summary>
        /// Finds all SalutationHeadingLinkRows in the collection fulfilling the specified condition and returns them in a collection.
        /// </summary>
        public SalutationHeadingLinkRows FindAll(Predicate<SalutationHeadingLinkRow> condition)
        {
            // The result is a fresh collection with no index, holding the same row instances.
            // Edits to a found row are seen through both collections.
            SalutationHeadingLinkRows rows = CreateNew();
            foreach (SalutationHeadingLinkRow row in _innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }


        /// <summary>
        /// Creates a new collection of SalutationHeadingLinkRows.
        /// If the collection is to be filled by a index, use the idx.CreateRows() method instead.
        /// </summary>
        public static SalutationHeadingLinkRows CreateNew()
        {
            // Creation goes through ClassFactory, not the constructor, so a registered subtype may
            // be returned. The internal constructor also needs an index, which a free-standing
            // collection lacks.
            return (SalutationHeadingLinkRows)ClassFactory.Create(typeof(SalutationHeadingLinkRows));
        }

        /// <summary>
        /// Gets a list of SalutationHeadingLinkRows using a custom search
        /// </summary>
        /// <param name="query">The search parameters</param>
        /// <param name="cancellationToken">
        /// The cancellation token to cancel operation.
        /// If the token has had cancellation requested, then the
        /// returned Task will have with IsCanceled property set to true.
        /// If cancellation has not been requested, then the returned
        /// Task will run asynchronously on a thread pool thread.
        /// </param>
        public static async System.Threading.Tasks.Task<SalutationHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The search's restriction and ordering decide the whole query.
            return await query.ToSalutationHeadingLinkRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets a list of SalutationHeadingLinkRows using the idx parameters
        /// </summary>
        /// <param name="salutationId">The wanted SalutationId</param>
        /// <param name="cancellationToken">
        /// The cancellation token to cancel operation.
        /// If the token has had cancellation requested, then the
        /// returned Task will have with IsCanceled property set to true.
        /// If cancellation has not been requested, then the returned
        /// Task will run asynchronously on a thread pool thread.
        /// </param>
        public static async System.Threading.Tasks.Task<SalutationHeadingLinkRows> GetFromIdxSalutationIdAsync(System.Int32 salutationId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The index object serves as both the query and the owner of the returned collection,
            // so rows added to that collection with AddNew get this SalutationId.
            return await new SalutationHeadingLinkRows.IdxSalutationId(salutationId).ToSalutationHeadingLinkRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Gets a list of SalutationHeadingLinkRows using the idx parameters
        /// </summary>
        /// <param name="headingId">The wanted HeadingId</param>
        /// <param name="cancellationToken">
        /// The cancellation token to cancel operation.
        /// If the token has had cancellation requested, then the
        /// returned Task will have with IsCanceled property set to true.
        /// If cancellation has not been requested, then the returned
        /// Task will run asynchronously on a thread pool thread.
        /// </param>
        public static async System.Threading.Tasks.Task<SalutationHeadingLinkRows> GetFromIdxHeadingIdAsync(System.Int32 headingId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Same pattern as the SalutationId lookup. New rows added through the result get this
            // HeadingId.
            return await new SalutationHeadingLinkRows.IdxHeadingId(headingId).ToSalutationHeadingLinkRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Get the rows from the given reader.
        /// The given tableInfo describes the layout of the data in the reader.
        /// </summary>
        public static async System.Threading.Tasks.Task<SalutationHeadingLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SalutationHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // Reads until the reader is exhausted. An already-empty reader gives an empty
            // collection, not null. The reader is left open for the caller to dispose.
            SalutationHeadingLinkRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(SalutationHeadingLinkRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Gets the SalutationHeadingLinkRow at the specified index.
        /// </summary>
        public new SalutationHeadingLinkRow this[int index] => (SalutationHeadingLinkRow)_innerList[index];

        /// <summary>
        /// Adds a SalutationHeadingLinkRow to the collection.
        /// </summary>
        public int Add(SalutationHeadingLinkRow row)
        {
            // Returns the position from the base collection.
            return base.Add(row);
        }

        /// <summary>
        /// Adds all rows in the specified collection to the end of this collection.
        /// </summary>
        public SalutationHeadingLinkRows AddRange(IEnumerable<SalutationHeadingLinkRow> rows)
        {
            // Each row is added through base.Add one at a time. The rows are not copied, and
            // returning this allows calls to be chained.
            foreach (SalutationHeadingLinkRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Adds a SalutationHeadingLinkRow to the end of the collection.
        /// </summary>
        public SalutationHeadingLinkRow AddNew()
        {
            // CreateChild already fills in the index's key values, so the appended row matches
            // this collection's query.
            SalutationHeadingLinkRow row = (SalutationHeadingLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a SalutationHeadingLinkRow from the collection.
        /// </summary>
        public void Remove(SalutationHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new empty SalutationHeadingLinkRow for addition.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            // A collection without an index gets a plain new row with no key values filled in.
            SalutationHeadingLinkRow row = (SalutationHeadingLinkRow)ClassFactory.Create(typeof(SalutationHeadingLinkRow));
            if (_idx != null)
            {
                // Remove the sentries from the constructor before
                // setting up the index. If we don't do this, the
                // sentries get overwritten by the column value.
                //
                // The sentries are then added back after the column value is set.
                SentryCollection sentries = RemoveSentriesFrom(row);
                // This writes the index's match values into the new row, for example the
                // SalutationId of IdxSalutationId.
                _idx.UpdateRow(row);
                // The sentries are restored only after the key columns are set, so they see the
                // row as already belonging to the index.
                row.Sentries.Add(sentries);
            }

            return row;
        }

        /// <summary>
        /// Converts the collection to an array
        /// </summary>
        public SalutationHeadingLinkRow[] ToArray()
        {
            // This typed copy is a snapshot. Adding or removing rows later does not change the
            // array.
            return (SalutationHeadingLinkRow[])_innerList.ToArray(typeof(SalutationHeadingLinkRow));
        }

        /// <summary>
        /// Returns the list formatted as a string
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Shows the count first, then at most five rows. Example: for 8 rows it prints "8 :",
            // five row lines, and a final "..." line.
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count>5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
        /// <summary>
        /// Base class for the indexes of SalutationHeadingLinkRows
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SalutationHeadingLinkRowsIdx : SalutationHeadingLinkRow.SalutationHeadingLinkRowIdxBase
        {
            protected SalutationHeadingLinkRowsIdx()
            {
            }
        }
        /// <summary>
        /// Generated class that wraps ZenreTix.CRM.Data.SalutationHeadingLinkRows.IdxSalutationId
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxSalutationId : SalutationHeadingLinkRowsIdx
        {
        private System.Int32 _salutationId;
        public IdxSalutationId(System.Int32 salutationId)
        {
            _salutationId = salutationId;
        }
        /// <summary>Gets or sets the equal match value for the 'SalutationId'</summary>
		public System.Int32 SalutationId
		{
			get { return _salutationId; }
			// Changing the value raises OnIndexChanged, so anything bound to this index can react
			// to the new key.
			set { _salutationId = value; OnIndexChanged();}
		}
        /// <summary>
        /// Updates the specified row's values needed to be part of the result of restrictions based on this idx.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            SalutationHeadingLinkRow row = (SalutationHeadingLinkRow)baseRow;
            // This keeps new rows created under the index consistent with its restriction.
            row.SalutationId = _salutationId;
        }
		protected override Restriction InnerRestriction
		{
			// The value is sent as a parameter, not written into the SQL text.
			get { return TableInfo.SalutationId.Equal(S.Parameter(_salutationId)); }
		}
        }

        /// <summary>
        /// Generated class that wraps ZenreTix.CRM.Data.SalutationHeadingLinkRows.IdxHeadingId
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : SalutationHeadingLinkRowsIdx
        {
        private System.Int32 _headingId;
        public IdxHeadingId(System.Int32 headingId)
        {
            _headingId = headingId;
        }
        /// <summary>Gets or sets the equal match value for the 'HeadingId'</summary>
		public System.Int32 HeadingId
		{
			get { return _headingId; }
			// As with SalutationId, changing the key raises OnIndexChanged.
			set { _headingId = value; OnIndexChanged();}
		}
        /// <summary>
        /// Updates the specified row's values needed to be part of the result of restrictions based on this idx.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            SalutationHeadingLinkRow row = (SalutationHeadingLinkRow)baseRow;
            // New rows get the index's HeadingId, so they satisfy the restriction below.
            row.HeadingId = _headingId;
        }
		protected override Restriction InnerRestriction
		{
			get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); }
		}
        }

        /// <summary>
        /// DONT USE THIS AS IT MIGHT CHANGE IN THE FUTURE
        /// 
        /// Generated class that wraps ZenreTix.CRM.Data.SalutationHeadingLinkRows.IdxCustomSearch
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SalutationHeadingLinkRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering object is created once here and exposed read-only. Callers change
                // its contents but never replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Updates the specified row's values needed to be part of the result of restrictions based on this idx.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// A null restriction means none has been set. What the query then does depends on how
            /// the base class handles null.
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// The current restriction on the query.
            /// If you set the restriction, it will replace any previous restriction settings.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set
                {
                    _restriction = value;
                }
            }
            /// <summary>
            /// The current order by settings.
            /// Use this object to set order by instructions.
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Adds a new restriction on the query, combined by an AND operation with the previous restrictions.
            /// 
            /// For this to work as expected, restrictions based on the same column must be added in separate calls to this method.
            /// 
            /// If there are no previous restrictions, this will just be added at as the first restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores the restriction. Later calls wrap what is already
                // there, so grouping follows the order of the calls. Example: And(a), then Or(b),
                // then And(c) gives ((a OR b) AND c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Adds a new restriction on the query, combined by an OR operation with the previous restrictions.
            /// 
            /// For this to work as expected, restrictions based on the same column must be added in separate calls to this method.
            /// 
            /// If there are no previous restrictions, this will just be added at as the first restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
