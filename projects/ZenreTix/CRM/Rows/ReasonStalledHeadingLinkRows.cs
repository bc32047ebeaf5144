using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
#pragma warning disable S125, S1481, SA1503

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a list of ReasonStalledHeadingLinkRow rows
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReasonStalledHeadingLinkRows : TableRowsBase
    {
        internal ReasonStalledHeadingLinkRows(ReasonStalledHeadingLinkRow.ReasonStalledHeadingLinkRowIdxBase idx)
            : base(idx)
        { }

        /// <summary>
        /// Performs the specified delegate on every row.
        /// (It is probably simpler to use a foreach loop.)
        /// </summary>
        public void ForEach(Action<ReasonStalledHeadingLinkRow> whatToDo)
        {
            foreach (ReasonStalledHeadingLinkRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Finds the first occurrence of an element given a condition
        /// </summary>
        public ReasonStalledHeadingLinkRow Find(Predicate<ReasonStalledHeadingLinkRow> condition)
        {
            foreach (ReasonStalledHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }

            // Null is returned both when the list is empty and when no row matches.
            return null;
        }

        /// <summary>
        /// Returns all elements fullfulling a certain condition
        /// </summary>
        public ReasonStalledHeadingLinkRows FindAll(Predicate<ReasonStalledHeadingLinkRow> condition)
        {
            // The result has no index and holds the same row references as this list, so changes
            // to a found row show in both lists. With no match, the result is empty.
            ReasonStalledHeadingLinkRows newRows = CreateNew();
            foreach (ReasonStalledHeadingLinkRow row in _innerList)
            {
                if (condition(row))
                    newRows.Add(row);
            }

            return newRows;
        }

        /// <summary>
        /// Create a new instance of a ReasonStalledHeadingLinkRows. This is a preferred alternative to using <i>new ()</i>.
        /// The CRM application architecture support the use of Row extensions, and only classes created
        /// using this method will be extended.
        /// </summary>
        public static ReasonStalledHeadingLinkRows CreateNew()
        {
            // The factory may return a subclass carrying row extensions. This cast only requires
            // that it derive from ReasonStalledHeadingLinkRows.
            return (ReasonStalledHeadingLinkRows)ClassFactory.Create(typeof(ReasonStalledHeadingLinkRows));
        }

        /// <summary>
        /// Static method to return a collection of ReasonStalledHeadingLinkRow from the database using a CustomSearch parameter
        /// </summary>
        public static async System.Threading.Tasks.Task<ReasonStalledHeadingLinkRows> GetFromCustomSearchAsync(ReasonStalledHeadingLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToReasonStalledHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Static method to return a collection of ReasonStalledHeadingLinkRows from the database with the ReasonStalledId parameter
        /// </summary>
        public static async System.Threading.Tasks.Task<ReasonStalledHeadingLinkRows> GetFromIdxReasonStalledIdAsync(int reasonStalledId, System.Threading.CancellationToken cancellationToken = default)
        {
            // A fresh index instance is built per call, and its restriction matches only rows
            // whose ReasonStalledId equals the argument.
            return await new ReasonStalledHeadingLinkRows.IdxReasonStalledId(reasonStalledId).ToReasonStalledHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Static method to return a collection of ReasonStalledHeadingLinkRows from the database with the HeadingId parameter
        /// </summary>
        public static async System.Threading.Tasks.Task<ReasonStalledHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default)
        {
            // A fresh index instance is built per call, and its restriction matches only rows
            // whose HeadingId equals the argument.
            return await new ReasonStalledHeadingLinkRows.IdxHeadingId(headingId).ToReasonStalledHeadingLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Static method to return a collection of ReasonStalledHeadingLinkRows from the database
        /// using the specified SoDataReader and ReasonStalledHeadingLinkTableInfo.
        /// </summary>
        /// <remarks>
        /// This method will consume all rows of the reader
        /// </remarks>
        public static async System.Threading.Tasks.Task<ReasonStalledHeadingLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ReasonStalledHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            var result = ReasonStalledHeadingLinkRows.CreateNew();
            // The reader is read until it is exhausted, so it is left at its end. An empty reader
            // gives an empty list.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ZenreTix.CRM.Rows.ReasonStalledHeadingLinkRow.GetFromReader(reader, tableInfo));
            return result;
        }


        /// <summary>
        /// Fast indexer returning a ReasonStalledHeadingLinkRow object from the list
        /// </summary>
        /// <returns>ReasonStalledHeadingLinkRow</returns>
        public new ReasonStalledHeadingLinkRow this[int index] {
            // The value is cast from the inner list. An index outside 0 to Count - 1 throws.
            get { return (ReasonStalledHeadingLinkRow)this._innerList[index]; }
        }

        /// <summary>
        /// Adds a row to the end of the current collection.
        /// </summary>
        /// <param name="row">The ReasonStalledHeadingLinkRow to be added. The value cannot be null.</param>
        /// <returns>The position into which the new element was inserted.</returns>
        public new int Add(ReasonStalledHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the contents of another ReasonStalledHeadingLinkRows to the end of the current collection.
        /// </summary>
        ///<returns>ReasonStalledHeadingLinkRows</returns>
        public ReasonStalledHeadingLinkRows AddRange(System.Collections.Generic.IEnumerable<ReasonStalledHeadingLinkRow> rows)
        {
            // Rows are added as they are, without applying the index. The list itself is returned
            // so calls can be chained.
            foreach (var row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Create a new ReasonStalledHeadingLinkRow and add it to this list.
        /// </summary>
        ///<returns>ReasonStalledHeadingLinkRow</returns>
        public ReasonStalledHeadingLinkRow AddNew()
        {
            // Unlike Add and AddRange, AddNew goes through CreateChild, so the new row receives
            // this list's index values.
            var row = (ReasonStalledHeadingLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from the ReasonStalledHeadingLinkRows.
        /// </summary>
        /// <param name="row">The Row to remove from the ReasonStalledHeadingLinkRows</param>
        public void Remove(ReasonStalledHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new Row of the type that we manage.
        /// </summary>
        /// <returns>ReasonStalledHeadingLinkRow</returns>
        protected override TableRowBase CreateChild()
        {
            var result = (ReasonStalledHeadingLinkRow)ClassFactory.Create(typeof(ReasonStalledHeadingLinkRow));
            // A list without an index, such as one from CreateNew, returns the factory row
            // untouched.
            if (_idx != null)
            {
                // The index values are written while the row carries none of its sentries, and the
                // sentries are added back afterwards. A row created through an indexed list
                // therefore starts with its index fields already set.
                SentryCollection tempSentries = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(tempSentries);
            }

            return result;
        }

        /// <summary>
        /// Gets an array of ReasonStalledHeadingLinkRows that contains all the elements in the current list.
        /// </summary>
        /// <remarks>
        /// If the current list is empty, the method returns an empty array. If the current list is not empty,
        /// the method returns an array that contains each row.
        /// </remarks>
        public new ReasonStalledHeadingLinkRow[] ToArray()
        {
            // The array is typed to the row class. An empty list gives an empty array, not null.
            return (ReasonStalledHeadingLinkRow[])this._innerList.ToArray(typeof(ReasonStalledHeadingLinkRow));
        }

        /// <summary>
        /// Returns a <see cref="System.String">System.String</see> that represents the current <see cref="ReasonStalledHeadingLinkRows">ReasonStalledHeadingLinkRows</see>.
        /// </summary>
        ///<returns>System.String</returns> 
        public override string ToString()
        {
            var buffer = new System.Text.StringBuilder();
            buffer.AppendFormat("{0} :", Count);
            // At most five rows are listed. For example, eight rows give "8 :", five row lines and
            // a final "...".
            for (var i = 0; i < Math.Min(5, Count); i++)
                buffer.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                buffer.AppendFormat("{0}...", System.Environment.NewLine);
            return buffer.ToString();
        }

        /// <summary>
        /// Index abstract class for ReasonStalledHeadingLinkRows
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ReasonStalledHeadingLinkRowsIdx : ReasonStalledHeadingLinkRow.ReasonStalledHeadingLinkRowIdxBase
        {
            ///<returns>ReasonStalledHeadingLinkRowsIdx</returns> 
            protected ReasonStalledHeadingLinkRowsIdx() { }
        }

        ///<summary>
        ///Index class for REASONSTALLED_HEADING_LINK reasonStalledId}
        ///</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxReasonStalledId : ReasonStalledHeadingLinkRowsIdx
        {
            private int _reasonStalledId;

            ///<returns>ReasonStalledHeadingLinkRows.IdxReasonStalledId</returns> 
            public IdxReasonStalledId(int reasonStalledId)
            {
                _reasonStalledId = reasonStalledId;
            }

            ///<returns>Int32</returns> 
            public int ReasonStalledId
            {
                get { return _reasonStalledId; }
                set
                {
                    // Only the setter raises OnIndexChanged. The constructor assigns the field
                    // without notifying.
                    _reasonStalledId = value; OnIndexChanged();
                }
            }

            ///<returns>void</returns> 
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReasonStalledHeadingLinkRow)baseRow).ReasonStalledId = _reasonStalledId;
            }

            ///<returns>ZenreTix.Data.SQL.Restriction</returns>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => TableInfo.ReasonStalledId.Equal(S.Parameter(_reasonStalledId));
        }

        ///<summary>
        ///Index class for REASONSTALLED_HEADING_LINK headingId}
        ///</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : ReasonStalledHeadingLinkRowsIdx
        {
            private int _headingId;

            ///<returns>ReasonStalledHeadingLinkRows.IdxHeadingId</returns> 
            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }

            ///<returns>Int32</returns> 
            public int HeadingId
            {
                get { return _headingId; }
                set
                {
                    // Only the setter raises OnIndexChanged. The constructor assigns the field
                    // without notifying.
                    _headingId = value; OnIndexChanged();
                }
            }

            ///<returns>void</returns> 
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ReasonStalledHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            ///<returns>ZenreTix.Data.SQL.Restriction</returns>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => TableInfo.HeadingId.Equal(S.Parameter(_headingId));
        }

        /// <summary>
        /// Collect these when you want to perform a search restricted by a SQL restriction and
        /// specifying a custom order by statement. The rows return from that query will be contained
        /// in the object returned by ExecuteGetResult. These objects are pooled, so do not save
        /// references to these objects ... save them or their contents to other objects instead.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ReasonStalledHeadingLinkRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private OrderBy _orderBy;

            ///<returns>ReasonStalledHeadingLinkRows.CustomSearch</returns> 
            public CustomSearch()
            {
                // OrderBy always exists, so callers can add to it at once. Restriction stays null
                // until it is set or combined.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            ///<returns>void</returns> 
            public override void UpdateRow(TableRowBase row)
            {
            }

            ///<returns>ZenreTix.Data.SQL.Restriction</returns>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction => _restriction;

            ///<returns>ZenreTix.Data.SQL.OrderBy</returns>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Restriction to decide which rows to include.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction { get => _restriction; set => _restriction = value; }

            /// <summary>
            /// assign explicit OrderBy clause, use ZenreTix.Data.S to build
            /// complex order-statements
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            ///  call if you wish to AND another restriction
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call on an empty restriction adopts the right-hand side as it is.
                // Later calls wrap what is already there, so And then Or gives (a AND b) OR c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// call if you wish to OR another restriction
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // This follows the same left-to-right nesting as RestrictionAnd. Mixing And and Or
                // calls nests each new term around everything added before it.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
