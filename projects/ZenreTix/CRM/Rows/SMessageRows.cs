using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    #region SMessageRows

    /// <summary>
    /// Rows are created through ClassFactory, so the internal constructor is reached only by the
    /// factory with the index that fills new children.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SMessageRows : TableRowsBase
    {
        internal SMessageRows(SMessageRow.SMessageRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// When to use: whatToDo needs to have access to a delegate or variable in the client.<br></br>
        /// <br>This method iterates over all SMessageRow objects that have been loaded. Instead of using a foreach loop</br>
        /// <br>you can call ForEach(action). This way it's represented by only one line of code. Use of an Action is</br>
        /// <br>also a way for the reader to spot the difference to more complicated code blocks.</br>
        /// <br></br>
        /// </summary>
        public void ForEach(System.Action<SMessageRow> whatToDo)
        {
            // The copy is the same instance, not a snapshot, so whatToDo must not add or remove
            // rows while this loop runs.
            SMessageRows copy = this;
            foreach (SMessageRow row in copy)
            {
                // Exceptions thrown by whatToDo stop the iteration and reach the caller; rows
                // already visited stay processed.
                whatToDo(row);
            }
        }

        /// <summary>
        /// When to use: whatToDo needs to have access to a delegate or variable in the client.<br></br>
        /// <br>Returns the first element that fulfills the requirement.</br>
        /// </summary>

        public SMessageRow Find(System.Predicate<SMessageRow> condition)
        {
            SMessageRows copy = this;
            foreach (SMessageRow row in copy)
            {
                // Rows are tested in list order, so the earliest match wins when several rows
                // fulfill the condition.
                if (condition(row))
                {
                    return row;
                }
            }
            // Null, not an exception, signals that no row matched, including when the list is
            // empty.
            return null;
        }

        /// <summary>
        /// When to use: whatToDo needs to have access to a delegate or variable in the client.<br></br>
        /// <br>Returns a list of all elements that fulfill the requirement.</br>
        /// </summary>

        public SMessageRows FindAll(System.Predicate<SMessageRow> condition)
        {
            // The result is built through the factory so it has the same runtime type as lists
            // created elsewhere; it holds the same row instances, not copies.
            SMessageRows subList = SMessageRows.CreateNew();
            SMessageRows copy = this;

            foreach (SMessageRow row in copy)
            {
                if (condition(row))
                {
                    subList.Add(row);
                }
            }
            // An empty list, never null, is returned when nothing matches.
            return subList;
        }

        /// <summary>
        /// <br>You can not use the constructor to create SMessageRows objects. You have to use ClassFactory.<br></br>
        /// </summary>
        public static SMessageRows CreateNew()
        {
            // The cast relies on the factory returning SMessageRows or a subclass for this type
            // key.
            return (SMessageRows)ZenreTix.Factory.ClassFactory.Create(typeof(SMessageRows));
        }

        /// <summary>
        /// <br>Returns a list of SMessages based on the query</br>
        /// </summary>
        public static async Task<SMessageRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        => await query.ToSMessageRowsAsync(cancellationToken);

        /// <summary>
        /// <br>Returns a list of SMessages based on the SoDataReader and the SMessageTableInfo</br>
        /// </summary>
        /// <param name="reader">SoDataReader based on the SMessageTableInfo</param>
        /// <param name="tableInfo">The TableInfo used for the SoDataReader</param>
        /// <returns>SMessageRows</returns>
        public static async Task<SMessageRows> GetFromReaderAsync(SoDataReader reader, SMessageTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            SMessageRows rows = SMessageRows.CreateNew();
            // The reader must be positioned before the first row; every remaining row is consumed,
            // so the reader is exhausted afterwards.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is mapped with the same tableInfo, so the reader's columns must come
                // from that table info.
                rows.Add(SMessageRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }

        /// <summary>
        /// <br>The index operator makes it possible to treat a list as you would an array and retrieve an item based on the index of the item.</br>
        /// </summary>
        public new SMessageRow this[int index]
        {
            get
            {
                // Out-of-range indices throw from the inner list rather than returning null.
                return (SMessageRow)this._innerList[index];
            }
        }

        /// <summary>
        /// <br>Adds a row to the end of the list.</br>
        /// </summary>
        /// <param name="row">Is the row to add to the list</param>
        /// <returns>An int representing the index of the added row</returns>
        public int Add(SMessageRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// <br>Adds a list of rows to the end of the list.</br>
        /// </summary>
        /// <param name="rows">Is the collection of rows to add to the list</param>
        /// <returns>The SMessageRows object</returns>
        public SMessageRows AddRange(System.Collections.Generic.IEnumerable<SMessageRow> rows)
        {
            foreach (SMessageRow row in rows)
            {
                // Rows are appended one by one in source order; an exception midway leaves the
                // earlier rows added.
                base.Add(row);
            }

            return this;
        }
        /// <summary>
        /// <br>Adds a new row to the end of the list and returns it.</br>
        /// </summary>
        /// <returns>The SMessageRow object</returns>
        public SMessageRow AddNew()
        {
            // CreateChild, not the factory directly, is used so the new row is filled from the
            // index when one is set.
            SMessageRow row = (SMessageRow)CreateChild();
            base.Add(row);
            return row;
        }
        /// <summary>
        /// <br>Removes a certain row from the list.</br>
        /// </summary>
        /// <param name="row">is the row to remove from the list</param>
        public void Remove(SMessageRow row)
        {
            base.Remove(row);
        }
        /// <summary>
        /// <br>Creates a new SMessageRow object or one that is a subclass of SMessageRow.</br>
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            SMessageRow res = (SMessageRow)ZenreTix.Factory.ClassFactory.Create(typeof(SMessageRow));
            // Without an index the row is returned exactly as the factory created it.
            if (_idx != null)
            {
                // The sentries are detached before UpdateRow and added back after it, so the index
                // update cannot replace or lose the security sentries of the new row.
                ZenreTix.CRM.Security.SentryCollection tmpSentries = RemoveSentriesFrom(res);
                _idx.UpdateRow(res);
                res.Sentries.Add(tmpSentries);
            }
            return res;
        }
        /// <summary>
        /// <br>Returns an array of all the elements in the list.</br>
        /// </summary>
        /// <returns>Array of SMessageRow objects</returns>
        public SMessageRow[] ToArray()
        {
            // ToArray with an element type throws if any stored item is not an SMessageRow.
            return (SMessageRow[])this._innerList.ToArray(typeof(SMessageRow));
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // At most five rows are listed to keep the text short; for example 12 rows give the
            // header "12 :", five rows and a trailing "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5) { sb.AppendFormat("{0}...", Environment.NewLine); }

            return sb.ToString();

        }

        [ExcludeFromCodeCoverage]
        public abstract class SMessageRowsIdx : SMessageRow.SMessageRowIdxBase
        {
            protected SMessageRowsIdx()
            {

            }
        }
        /// <summary>
        /// <br>Use CustomSearch object to get a list of SMessage that match your search criteria</br>
        /// </summary>
        /// 
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SMessageRowsIdx
        {
            /// <summary>
            /// <br>Constructor of CustomSearch object, initializes its internal variables</br>
            /// </summary>
            public CustomSearch()
            {
                // OrderBy has no setter, so this instance is created once here and callers add
                // sort terms to it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search fills no fields on new rows, so UpdateRow is left empty on purpose.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            private Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// <br>Sets or gets the restriction for the query</br>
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
            /// <br>Sets or gets the OrderBy for the query</br>
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// <br>Method RestrictionAnd adds the restriction rightHandSide to the other restrictions in this restriction using SQL AND.</br>
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction is stored as is, so no empty clause is combined with AND.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction, so with A, B, C the result is (A
                    // AND B) AND C in call order.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// <br>Method RestrictionOr adds the restriction rightHandSide to the other restrictions in this restriction using SQL OR.</br>
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction is stored as is, so no empty clause is combined with OR.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Mixing RestrictionAnd and RestrictionOr groups left to right: And(A,B) then
                    // Or(C) gives (A AND B) OR C.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
    #endregion
}
