using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The index object passed to the constructor decides both the query used to fill the list and
    /// the field values stamped onto rows created through AddNew.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InboxRows : TableRowsBase
    {
        #region ctor with row index

        internal InboxRows( InboxRow.InboxRowIdxBase idx ) : base(idx)
        {
        }

        #endregion

        #region ForEach, Find and FindAll methods

        /// <summary>
        /// Performs an action for every element of the list.
        /// </summary>
        /// <param name="whatToDo">A delegate to a method that accepts a InboxRow as parameter.</param>
        public void ForEach(Action<InboxRow> whatToDo)
        {
            // Rows are visited in list order, and the delegate must not add to or remove from this
            // list while it runs.
            foreach (InboxRow data in _innerList)
            {
                whatToDo(data);
            }
        }

        /// <summary>
        /// Searches the list for the first InboxRow where a condition is true.
        /// </summary>
        /// <param name="condition">A predicate, a delegate to a method that returns bool.</param>
        /// <returns>The InboxRow where <paramref name="condition"/> is true.</returns>
        public InboxRow Find(Predicate<InboxRow> condition)
        {
            foreach (InboxRow data in _innerList)
            {
                if (condition(data))
                    return data;
            }
            // Null means no match, since rows themselves are never expected to be null here.
            return null;
        }

        /// <summary>
        /// Searches the list for all the InboxRows where a condition is true.
        /// </summary>
        /// <param name="condition">A predicate, a delegate to a method that returns bool.</param>
        /// <returns>A InboxRows object with all the rows where <paramref name="condition"/> is true.</returns>
        public InboxRows FindAll(Predicate<InboxRow> condition)
        {
            // The result is a new list, unlinked from this one's index, that holds the same row
            // objects rather than copies.
            InboxRows result = InboxRows.CreateNew();
            foreach (InboxRow data in _innerList)
            {
                if (condition(data))
                    result.Add(data);
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Creates an instance of the <see cref="InboxRows"/> class.
        /// NB! This method will respect any private implementation, use it instead of the <see
        /// cref="InboxRows"/> constructor when creating a new instance!
        /// </summary>
        /// <returns>A InboxRows object.</returns>
        public static InboxRows CreateNew()
        {
            // This goes through the class factory so that a registered subclass is returned; the
            // cast fails if that factory type does not derive from InboxRows.
            return (InboxRows)ClassFactory.Create(typeof(InboxRows));
        }

        /// <summary>
        /// Creates an instance of the <see cref="InboxRows"/> class filled with instances of
        /// the <see cref="InboxRow"/> class according to the parameters in
        /// <paramref name="query"/>.
        /// </summary>
        /// <returns>A filled InboxRows object according to the the parameters in <paramref name="query"/>.</returns>
        public async static Task<InboxRows> GetFromCustomSearchAsync(InboxRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search must already have its restriction set; the query itself defines the
            // filter and the sort order.
            return await query.ToInboxRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates an instance of the <see cref="InboxRows"/> class filled with instances of
        /// the <see cref="InboxRow"/> class according to the parameters in
        /// <paramref name="mailInFilter"/>.
        /// </summary>
        /// <param name="mailInFilter">The MailInFilter to filter on.</param>
        /// <returns>A filled InboxRows object according to the the parameters <paramref name="mailInFilter"/> .</returns>
        public async static Task<InboxRows> GetFromIdxMailInFilterAsync(int mailInFilter, CancellationToken cancellationToken = default)
        {
            return await new InboxRows.IdxMailInFilter(mailInFilter).ToInboxRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates an instance of the <see cref="InboxRows"/> class filled with instances of
        /// the <see cref="InboxRow"/> class according to the parameters in
        /// <paramref name="lockingId"/>.
        /// </summary>
        /// <param name="lockingId">The LockingId to filter on.</param>
        /// <returns>A filled InboxRows object according to the the parameters <paramref name="lockingId"/> .</returns>
        public async static Task<InboxRows> GetFromIdxLockingIdAsync(int lockingId, CancellationToken cancellationToken = default)
        {
            return await new InboxRows.IdxLockingId(lockingId).ToInboxRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates an instance of the <see cref="InboxRows"/> class filled with instances of
        /// the <see cref="InboxRow"/> class according to the parameters in
        /// <paramref name="imported"/>.
        /// </summary>
        /// <param name="imported">The Imported to filter on.</param>
        /// <returns>A filled InboxRows object according to the the parameters <paramref name="imported"/> .</returns>
        public async static Task<InboxRows> GetFromIdxImportedAsync(System.DateTime imported, CancellationToken cancellationToken = default)
        {
            return await new InboxRows.IdxImported(imported).ToInboxRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates an instance of the <see cref="InboxRows"/> class filled with instances of
        /// the <see cref="InboxRow"/> class according to the parameters in
        /// <paramref name="status"/>.
        /// </summary>
        /// <param name="status">The Status to filter on.</param>
        /// <returns>A filled InboxRows object according to the the parameters <paramref name="status"/> .</returns>
        public async static Task<InboxRows> GetFromIdxStatusAsync(int status, CancellationToken cancellationToken = default)
        {
            return await new InboxRows.IdxStatus(status).ToInboxRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Creates an instance of the <see cref="InboxRows"/> class capable of handling all
        /// relevant database calls for groups of <see cref="InboxRow"/>.
        /// </summary>
        /// <param name="reader">The <see cref="SoDataReader"/>.</param>
        /// <param name="tableInfo">Table definitions.</param>
        public static async Task<InboxRows> GetFromReaderAsync(SoDataReader reader, InboxTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            InboxRows result = InboxRows.CreateNew();

            // The reader is only advanced here, not closed; disposing it stays with the caller.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(InboxRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Indexer to get items by integer index.
        /// </summary>
        public InboxRow this[int index]
        {
            get { return (InboxRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds an <see cref="InboxRow"/> object to the list.
        /// </summary>
        /// <param name="row">The <see cref="InboxRow"/> to add.</param>
        /// <returns>The position into which the new element was inserted.</returns>
        public int Add(InboxRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add all the rows in the given collection to this collection.
        /// </summary>
        /// <param name="rows">A InboxRows containing rows.</param>
        /// <returns>This list.</returns>
        public InboxRows AddRange(IEnumerable<InboxRow> rows)
        {
            // This adds through the base class directly and returns this list, so calls can be
            // chained.
            foreach (InboxRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Creates an <see cref="InboxRow"/>, and adds it to the list.
        /// </summary>
        /// <returns>A <see cref="InboxRow"/> object.</returns>
        public InboxRow AddNew()
        {
            // CreateChild already stamps the index values, such as the filter, status or lock id,
            // onto the new row before it is added.
            InboxRow result = (InboxRow)CreateChild();
            Add(result);
            return result;
        }

        /// <summary>
        /// Removes a <see cref="InboxRow"/> object from the list.
        /// </summary>
        /// <param name="row">The <see cref="InboxRow"/> object to remove.</param>
        public void Remove(InboxRow row)
        {
            base.Remove(row);
        }

        #region High performance CRUD methods without reflection call overhead

        /// <summary>
        /// The index stamps its key values onto the new row. Sentries are detached during that step
        /// so the assignments are not treated as user changes, then reattached.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            InboxRow row = (InboxRow)ClassFactory.Create(typeof(InboxRow));

            // Update the row.
            if (_idx != null)
            {
                // Removing and re-adding must stay paired; skipping the re-add leaves the row
                // without its sentries.
                SentryCollection sentries = RemoveSentriesFrom(row);

                _idx.UpdateRow(row);

                row.Sentries.Add(sentries);
            }

            return row;
        }

        #endregion

        #region ToArray override

        /// <summary>
        /// Return an array of type InboxRow with copy of all elements in the list.
        /// </summary>
        /// <returns>An array of InboxRow type with copy of all elements in the list.</returns>
        public InboxRow[] ToArray()
        {
            return (InboxRow[])_innerList.ToArray(typeof(InboxRow));
        }

        #endregion

        #region ToString override

        /// <summary>
        /// Override of ToString.
        /// </summary>
        /// <returns>A string.</returns>
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();
            buf.AppendFormat("{0} :", Count);
            // At most five rows are printed, to keep the output short for large lists; the count
            // prefix always shows the full size.
            for (int i = 0; i < Math.Min(5, Count); i++)
                buf.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                buf.AppendFormat("{0}...", Environment.NewLine);

            return buf.ToString();
        }

        #endregion

        /// <summary>
        /// Holds the index for <see cref="InboxRows"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class InboxRowsIdx : InboxRow.InboxRowIdxBase
        {
            /// <summary>
            /// Concrete indexes supply a restriction, and an UpdateRow that sets the key fields on
            /// newly created rows.
            /// </summary>
            protected InboxRowsIdx ()
                : base ( )
            {
            }
        }

        /// <summary>
        /// Index on MailInFilter.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxMailInFilter : InboxRowsIdx
        {
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InboxRow)baseRow).MailInFilter = _mailInFilter;
            }

            private int _mailInFilter;
            /// <summary>
            /// Initializes a new instance of the <see cref="IdxMailInFilter"/> index.
            /// </summary>
            /// <returns>An IdxMailInFilter object.</returns>
            /// <param name="mailInFilter">The MailInFilter field to be used to create the index.</param>
            public IdxMailInFilter(int mailInFilter)
            {
                _mailInFilter = mailInFilter;
            }
            /// <summary>
            /// Gets or sets the value of the MailInFilter field of the index.
            /// </summary>
            /// <value>The MailInFilter field of the index.</value>
            public int MailInFilter
            {
                get{ return _mailInFilter; }
                set
                {
                    _mailInFilter = value;
                    // Changing the key raises a change notification so that dependents can
                    // requery; the constructor assigns the field directly and so raises none.
                    OnIndexChanged();
                }
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.MailInFilter.Equal(S.Parameter(_mailInFilter));
                }
            }
        }
        /// <summary>
        /// Index on LockingId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxLockingId : InboxRowsIdx
        {
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InboxRow)baseRow).LockingId = _lockingId;
            }

            private int _lockingId;
            /// <summary>
            /// Initializes a new instance of the <see cref="IdxLockingId"/> index.
            /// </summary>
            /// <returns>An IdxLockingId object.</returns>
            /// <param name="lockingId">The LockingId field to be used to create the index.</param>
            public IdxLockingId(int lockingId)
            {
                _lockingId = lockingId;
            }
            /// <summary>
            /// Gets or sets the value of the LockingId field of the index.
            /// </summary>
            /// <value>The LockingId field of the index.</value>
            public int LockingId
            {
                get{ return _lockingId; }
                set
                {
                    _lockingId = value;
                    OnIndexChanged();
                }
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.LockingId.Equal(S.Parameter(_lockingId));
                }
            }
        }
        /// <summary>
        /// Index on Imported.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxImported : InboxRowsIdx
        {
            public override void UpdateRow(TableRowBase baseRow)
            {
                InboxRow inboxRow = (InboxRow)baseRow;
                // Only an exact search has a single value to stamp. With a time span, new rows
                // keep their own Imported value, because any value inside the range matches.
                if (_importedSearchType == DateTimeSearchType.Exact)
                    inboxRow.Imported = _imported;
            }

            private System.DateTime _imported;
            /// <summary>
            /// Defaults to Exact, so the one-argument constructor matches the timestamp exactly.
            /// </summary>
            private DateTimeSearchType _importedSearchType = DateTimeSearchType.Exact;
            /// <summary>
            /// Initializes a new instance of the <see cref="IdxImported"/> index.
            /// </summary>
            /// <returns>An IdxImported object.</returns>
            /// <param name="imported">The Imported field to be used to create the index.</param>
            public IdxImported(System.DateTime imported)
            {
                _imported = imported;
            }
            /// <summary>
            /// Initializes a new instance of the 'IdxImported' index that uses a time span for searching.
            /// </summary>
            /// <returns>An IdxImported object.</returns>
            /// <param name="imported">The Imported field to be used to create the index.</param>
            /// <param name="importedSearchType">The DateTimeSearchType used for searching,
            /// must not be None.</param>
            /// <exception cref="ZenreTix.Exceptions.SoInvalidArgumentException">When <paramref
            /// name="importedSearchType"/> is <b>DateTimeSearchType.None</b>.</exception>
            public IdxImported(System.DateTime imported, DateTimeSearchType importedSearchType)
            {
                // None cannot describe either an exact value or a span, so it is rejected up front
                // instead of producing an unusable range.
                if (importedSearchType == DateTimeSearchType.None)
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'importedSearchType'.", typeof(DateTimeSearchType), importedSearchType, true);

                _imported = imported;
                _importedSearchType = importedSearchType;
            }
            /// <summary>
            /// Gets or sets the value of the Imported field of the index.
            /// </summary>
            /// <value>The Imported field of the index.</value>
            public System.DateTime Imported
            {
                get{ return _imported; }
                set
                {
                    // Only the date changes here; the search type chosen at construction stays in
                    // force.
                    _imported = value;
                    OnIndexChanged();
                }
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // A span search becomes an inclusive BETWEEN over the start and end of the
                    // period that contains _imported, as computed by DateTimeUtil for the search
                    // type.
                    if (_importedSearchType == DateTimeSearchType.Exact)
                        restriction = TableInfo.Imported.Equal(S.Parameter(_imported));
                    else
                        restriction = TableInfo.Imported.Between(
                            S.Parameter(DateTimeUtil.GetStartTime(_imported, _importedSearchType)),
                            S.Parameter(DateTimeUtil.GetEndTime(_imported, _importedSearchType)));

                    return restriction;
                }
            }
        }
        /// <summary>
        /// Index on Status.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxStatus : InboxRowsIdx
        {
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InboxRow)baseRow).Status = _status;
            }

            private int _status;
            /// <summary>
            /// Initializes a new instance of the <see cref="IdxStatus"/> index.
            /// </summary>
            /// <returns>An IdxStatus object.</returns>
            /// <param name="status">The Status field to be used to create the index.</param>
            public IdxStatus(int status)
            {
                _status = status;
            }
            /// <summary>
            /// Gets or sets the value of the Status field of the index.
            /// </summary>
            /// <value>The Status field of the index.</value>
            public int Status
            {
                get{ return _status; }
                set
                {
                    _status = value;
                    OnIndexChanged();
                }
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Status.Equal(S.Parameter(_status));
                }
            }
        }
        /// <summary>
        /// Index for custom searching.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : InboxRowsIdx
        {
            /// <summary>
            /// A free-form search has no single key to copy, so new rows are left untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                //NOP
            }

            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of the InboxRows.CustomSearch class.
            /// 'CustomSearch' means that the search criterias has to be set separately.
            /// </summary>
            public CustomSearch()
            {
                // The OrderBy is created once and is exposed without a setter; callers add sort
                // terms to this instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A null restriction here means that no filter has been set on the search.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the Restriction for the search.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Setting the restriction replaces any conditions built up with RestrictionAnd or
                // RestrictionOr, and it raises no change notification.
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the OrderBy condition for the search.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Create a logical AND between this search condition and another.
            /// </summary>
            /// <param name="rightHandSide">The condition to the right of the AND symbol.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction, since there is nothing yet to
                // combine it with.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Create a logical OR between this search condition and another.
            /// </summary>
            /// <param name="rightHandSide">The condition to the right of the OR symbol.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The conditions are combined left-deep, so a sequence of And calls followed by an
                // Or groups as (A AND B) OR C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
