using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A list of ExternalEventRow objects.
    /// </summary>
    /// <seealso cref="ZenreTix.Data.TableRowsBase" />
    [ExcludeFromCodeCoverage]
    public class ExternalEventRows : TableRowsBase
    {
        /// <summary>
        /// The index fixes the restriction used for loading and the column values that AddNew
        /// stamps onto new rows; null gives an unindexed list.
        /// </summary>
        internal ExternalEventRows(ExternalEventRow.ExternalEventRowIdxBase idx)
            : base(idx)
        {}
        #region Methods.
        /// <summary>
        /// Performs the specified action on each element of the current instance.
        /// </summary>
        /// <param name="whatToDo">The action delegate to perform on each element of the current instance.</param>
        public void ForEach(Action<ExternalEventRow> whatToDo)
        {
            // The delegate runs over the live inner list, so adding or removing rows from inside
            // it changes the list being iterated.
            foreach (ExternalEventRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the current instance.
        /// </summary>
        /// <param name="condition">The predicate that defines the conditions of the element to search for.</param>
        /// <returns>The first element that matches the conditions defined by the specified predicate, if found; otherwise, a null reference.</returns>
        public ExternalEventRow Find(Predicate<ExternalEventRow> condition)
        {
            foreach (ExternalEventRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="condition">The predicate that defines the conditions of the elements to search for.</param>
        /// <returns>An ExternalEventRows collection holding all the elements that match the conditions defined by the specified predicate.</returns>
        public ExternalEventRows FindAll(Predicate<ExternalEventRow> condition)
        {
            // The result is a fresh list with no index, and it holds the same row instances as
            // this list rather than copies.
            ExternalEventRows result = ExternalEventRows.CreateNew();
            foreach (ExternalEventRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }
        #endregion

        #region Public methods.

        /// <summary>
        /// Creates a new empty instance.
        /// </summary>
        /// <returns>The new empty instance.</returns>
        public static ExternalEventRows CreateNew()
        {
            // Creation goes through the class factory so that a registered subtype can be
            // substituted; the internal constructor is not used here.
            return (ExternalEventRows)ClassFactory.Create(typeof(ExternalEventRows));
        }
        #endregion

        /// <summary>
        /// The query runs with whatever restriction and ordering the caller has built on the
        /// CustomSearch; a null restriction is passed on as it stands.
        /// </summary>
        public static async Task<ExternalEventRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToExternalEventRowsAsync(cancellationToken);
        }

        public static async Task<ExternalEventRows> GetFromIdxEventEnabledAsync(short eventEnabled, CancellationToken cancellationToken = default)
        {
            // Each GetFrom helper builds a one-off index and lets it load the rows, so the
            // returned list keeps that index for AddNew.
            return await new IdxEventEnabled(eventEnabled).ToExternalEventRowsAsync(cancellationToken);
        }

        public static async Task<ExternalEventRows> GetFromIdxEventDateAsync(DateTime eventDate, CancellationToken cancellationToken = default)
        {
            return await new IdxEventDate(eventDate).ToExternalEventRowsAsync(cancellationToken);
        }

        public static async Task<ExternalEventRows> GetFromIdxParentTableAsync(short parentTable, CancellationToken cancellationToken = default)
        {
            return await new IdxParentTable(parentTable).ToExternalEventRowsAsync(cancellationToken);
        }

        public static async Task<ExternalEventRows> GetFromIdxParentRecordAsync(int parentRecord, CancellationToken cancellationToken = default)
        {
            return await new IdxParentRecord(parentRecord).ToExternalEventRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Fetch rows from the SoDataReader.
        /// </summary>
        public static async Task<ExternalEventRows> GetFromReaderAsync(SoDataReader reader, ExternalEventTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Reading continues until the reader is exhausted. The reader is not closed here, so
            // its owner must dispose of it.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ExternalEventRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Gets the <see cref="ExternalEventRow"/> at the specified index.
        /// </summary>
        /// <param name="index">Index of the element to return.</param>
        public ExternalEventRow this[int index]
        {
            get { return (ExternalEventRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a new <see cref="ExternalEventRow"/> to the collection.
        /// </summary>
        /// <param name="row"><see cref="ExternalEventRow"/> to add.</param>
        public int Add(ExternalEventRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds several new <see cref="ExternalEventRow"/>s to the collection.
        /// </summary>
        /// <param name="rows">An <see cref="IEnumerable&lt;ExternalEventRow&gt;"/> containing the rows to add.</param>
        public ExternalEventRows AddRange(IEnumerable<ExternalEventRow> rows)
        {
            foreach (ExternalEventRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates a new <see cref="ExternalEventRow"/> and adds it to the collection.
        /// </summary>
        /// <returns>The newly created <see cref="ExternalEventRow"/>.</returns>
        public ExternalEventRow AddNew()
        {
            // CreateChild sets the indexed column from the index, so a row added here already
            // matches the list's filter.
            ExternalEventRow newRow = (ExternalEventRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Removes the given <see cref="ExternalEventRow"/> from the collection.
        /// </summary>
        /// <param name="row"><see cref="ExternalEventRow"/> to remove.</param>
        public new void Remove(ExternalEventRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new instance of the row type.
        /// Do not call this method, it should not be public. Use AddNew instead.
        /// </summary>
        /// <returns>a row</returns>
        protected override TableRowBase CreateChild()
        {
            ExternalEventRow retval = (ExternalEventRow)ClassFactory.Create(typeof(ExternalEventRow));
            if (_idx != null)
            {
                // Sentries are taken off first and restored afterwards, so assigning the index
                // column does not run their checks or mark them on the new row.
                SentryCollection s = RemoveSentriesFrom(retval);
                _idx.UpdateRow(retval);
                retval.Sentries.Add(s);
            }
            return retval;
        }

        /// <summary>
        /// Converts the list to an array.
        /// </summary>
        /// <returns>The array of ExternalEventRows.</returns>
        public ExternalEventRow[] ToArray()
        {
            // The typed copy needs every element to be an ExternalEventRow; any other element type
            // makes ToArray throw.
            return (ExternalEventRow[])_innerList.ToArray(typeof(ExternalEventRow));
        }

        public override string ToString()
        {
            StringBuilder retval = new StringBuilder();
            retval.AppendFormat("{0} :", this.Count);
            // At most the first five rows are listed. For example, with a count of 8 the output is
            // "8 :", then five rows, then "...".
            for (int i = 0; i < Math.Min(5, this.Count); i++)
                retval.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());

            if (this.Count > 5)
                retval.AppendFormat("{0}...", System.Environment.NewLine);

            return retval.ToString();
        }

        #region public Idx class
        /// <summary>
        /// This is the common base for every index and search that can be used to load an
        /// ExternalEventRows list.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ExternalEventRowsIdx : ExternalEventRow.ExternalEventRowIdxBase
        {
            protected ExternalEventRowsIdx() { }
        }
        #endregion

        #region IdxEventEnabled class.

        /// <summary>
        /// <para>Represents an index for EventEnabled column.</para>
        /// <para>Try avoid using this class, use the GetFrom[...] methods directly.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxEventEnabled : ExternalEventRows.ExternalEventRowsIdx
        {
            private short _eventEnabled;

            /// <summary>
            /// Creates a indexed rowlist instance.
            /// </summary>
            public IdxEventEnabled(short eventEnabled)
            {
                _eventEnabled = eventEnabled;
            }

            /// <summary>
            /// <para>Gets or sets the value of the EventEnabled column to base list on.</para>
            /// </summary>
            public short EventEnabled
            {
                get { return _eventEnabled; }
                set
                {
                    _eventEnabled = value;
                    // Changing the key raises OnIndexChanged so the base can react to the new
                    // restriction.
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Updates a row with the value of the indexed column.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ExternalEventRow row = (ExternalEventRow)baseRow;
		        // New rows get the indexed value, so they would match this index if they were
		        // reloaded.
		        row.EventEnabled = _eventEnabled;
            }

            protected override Restriction InnerRestriction
            {
                // Unlike the date and parent-record indexes, this parameter is created with the
                // extra true flag, as Deleted is in the insert code.
                get { return TableInfo.EventEnabled.Equal(S.Parameter(_eventEnabled, true)); }
            }
        }
        #endregion
        #region IdxEventDate class.

        /// <summary>
        /// <para>Represents an index for EventDate column.</para>
        /// <para>Try avoid using this class, use the GetFrom[...] methods directly.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxEventDate : ExternalEventRows.ExternalEventRowsIdx
        {
            private DateTime _eventDate;
            /// <summary>
            /// Exact is the default, so the one-argument constructor matches a single instant.
            /// </summary>
            private DateTimeSearchType _eventDateSearchType = DateTimeSearchType.Exact;

            /// <summary>
            /// Creates a indexed rowlist instance.
            /// </summary>
            public IdxEventDate(DateTime eventDate)
            {
                _eventDate = eventDate;
            }

            /// <summary>
            /// Creates a indexed rowlist instance.
            /// </summary>
            public IdxEventDate(DateTime eventDate, DateTimeSearchType eventDateSearchType)
            {
                // None is rejected because it gives neither an exact value nor a range to search.
                if (eventDateSearchType == DateTimeSearchType.None)
                {
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'eventDateSearchType'.", typeof(DateTimeSearchType), eventDateSearchType, true);
                }
                _eventDate = eventDate;
                _eventDateSearchType = eventDateSearchType;
            }

            /// <summary>
            /// <para>Gets or sets the value of the EventDate column to base list on.</para>
            /// </summary>
            public DateTime EventDate
            {
                get { return _eventDate; }
                set
                {
                    _eventDate = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Updates a row with the value of the indexed column.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ExternalEventRow row = (ExternalEventRow)baseRow;
                // A range search has no single value to stamp, so the date on a new row is left
                // unchanged.
                if (_eventDateSearchType == DateTimeSearchType.Exact)
                {
    	            row.EventDate = _eventDate;
                }
            }


            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    if (_eventDateSearchType == DateTimeSearchType.Exact)
                    {
                        restriction = TableInfo.EventDate.Equal(S.Parameter(_eventDate));
                    }
                    else
                    {
                        // Non-exact searches cover the period around the date as computed by
                        // DateTimeUtil, inclusive at both ends through Between.
                        restriction = TableInfo.EventDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_eventDate, _eventDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_eventDate, _eventDateSearchType)));
                    }
                    return restriction;
                }
            }
        }
        #endregion
        #region IdxParentTable class.

        /// <summary>
        /// <para>Represents an index for ParentTable column.</para>
        /// <para>Try avoid using this class, use the GetFrom[...] methods directly.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxParentTable : ExternalEventRows.ExternalEventRowsIdx
        {
            private short _parentTable;

            /// <summary>
            /// Creates a indexed rowlist instance.
            /// </summary>
            public IdxParentTable(short parentTable)
            {
                _parentTable = parentTable;
            }

            /// <summary>
            /// <para>Gets or sets the value of the ParentTable column to base list on.</para>
            /// </summary>
            public short ParentTable
            {
                get { return _parentTable; }
                set
                {
                    _parentTable = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Updates a row with the value of the indexed column.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ExternalEventRow row = (ExternalEventRow)baseRow;
		        row.ParentTable = _parentTable;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.ParentTable.Equal(S.Parameter(_parentTable, true)); }
            }
        }
        #endregion
        #region IdxParentRecord class.

        /// <summary>
        /// <para>Represents an index for ParentRecord column.</para>
        /// <para>Try avoid using this class, use the GetFrom[...] methods directly.
        /// </para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxParentRecord : ExternalEventRows.ExternalEventRowsIdx
        {
            private int _parentRecord;

            /// <summary>
            /// Creates a indexed rowlist instance.
            /// </summary>
            public IdxParentRecord(int parentRecord)
            {
                _parentRecord = parentRecord;
            }

            /// <summary>
            /// <para>Gets or sets the value of the ParentRecord column to base list on.</para>
            /// </summary>
            public int ParentRecord
            {
                get { return _parentRecord; }
                set
                {
                    _parentRecord = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Updates a row with the value of the indexed column.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ExternalEventRow row = (ExternalEventRow)baseRow;
		        row.ParentRecord = _parentRecord;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.ParentRecord.Equal(S.Parameter(_parentRecord)); }
            }
        }
        #endregion
        #region CustomSearch class.
        /// <summary>
        /// <para>Specifies a custom search.</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExternalEventRows.ExternalEventRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Creates a CustomSearch instance.
            /// </summary>
            public CustomSearch()
            {
                // The ordering starts empty but is never null, so callers can add sort columns
                // through OrderBy straight away.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

           /// <summary>
           /// Updates a row with the values of the index. Not implemented.
           /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Not implemented.
            }

            /// <summary>
            /// Restrictions of the query.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            /// <summary>
            /// Ordering of the query.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets and sets the restriction of the query.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets the ordering of the query.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            ///	Adds AND-restriction to search.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just adopts the restriction. Later calls combine it with what is
                // already there, left to right, so mixing And and Or follows the order of the
                // calls.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            ///	Adds OR-restriction to search.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
