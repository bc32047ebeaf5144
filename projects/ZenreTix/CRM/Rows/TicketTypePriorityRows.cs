/*
 * Keeps a typed list of ticket type priority rows on top of TableRowsBase, with helpers to search
 * it, load it from a data reader or a custom query, and create the list and its rows through the
 * class factory. The nested CustomSearch holds a restriction and a sort order that callers build
 * up before passing it to GetFromCustomSearchAsync. New rows come from CreateChild. When the list
 * has an index, CreateChild takes the new row's sentries off, lets the index update the row, and
 * then puts the sentries back.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;

	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.Tables;
	using ZenreTix.Data;

    using ZenreTix.Data.SQL;
	using ZenreTix.Util;
    using ZenreTix;
    using ZenreTix.Diagnostics;

    [ExcludeFromCodeCoverage]
    public class TicketTypePriorityRows : TableRowsBase
    {
        /// <summary>
        /// The index is handed to the base constructor. CreateChild later checks _idx and uses it
        /// only when it is not null.
        /// </summary>
        internal TicketTypePriorityRows(TicketTypePriorityRow.TicketTypePriorityRowIdxBase idx) : base(idx)
        {
        }

        /// <summary>
        /// Runs the action on each row in the order the rows sit in the inner list.
        /// </summary>
        public void ForEach(Action<TicketTypePriorityRow> whatToDo)
        {
            foreach (TicketTypePriorityRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row in list order that meets the condition. Returns null when no row
        /// does, which is always the case for an empty list.
        /// </summary>
        public TicketTypePriorityRow Find(Predicate<TicketTypePriorityRow> condition)
        {
            foreach (TicketTypePriorityRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new list through CreateNew and adds each matching row to it. The result is an
        /// empty list rather than null when nothing matches.
        /// </summary>
        public TicketTypePriorityRows FindAll(Predicate<TicketTypePriorityRow> condition)
        {
            TicketTypePriorityRows newRows = CreateNew();
            foreach (TicketTypePriorityRow row in _innerList)
            {
                if (condition(row))
                {
                    newRows.Add(row);
                }
            }
            return newRows;
        }

        /// <summary>
        /// Creates the list through the class factory. The cast throws if the factory returns an
        /// object of another type.
        /// </summary>
        public static TicketTypePriorityRows CreateNew()
        {
            return (TicketTypePriorityRows) ZenreTix.Factory.ClassFactory.Create(typeof(TicketTypePriorityRows));
        }
        
        /// <summary>
        /// Abstract base for query objects that derive from the row index base; CustomSearch below
        /// is one of them.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TicketTypePriorityRowsIdx : TicketTypePriorityRow.TicketTypePriorityRowIdxBase
        {
            protected TicketTypePriorityRowsIdx()
            {
            }
        }

        /// <summary>
        /// Query object that the caller fills with a restriction and an order-by, then passes to
        /// GetFromCustomSearchAsync.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketTypePriorityRows.TicketTypePriorityRowsIdx
        {
            /// <summary>
            /// Starts as null, meaning no restriction yet. RestrictionAnd and RestrictionOr use
            /// their first argument as is when this is null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            public CustomSearch()
            {
                // The order-by is created once here and has no setter, so callers change the sort
                // by editing the object that OrderBy returns.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// InnerRestriction and InnerOrderBy give the base index class the same two fields that
            /// callers build through the public members.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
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
            
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// Joins the new condition with AND. Example: starting with no restriction, calling
            /// with A and then with B leaves A.And(B).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            
            /// <summary>
            /// Like RestrictionAnd but joins with OR. Earlier results always stay on the left, so
            /// A, then And with B, then Or with C gives (A And B) Or C.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
            
            /// <summary>
            /// Does nothing, so rows that CreateChild makes under this index are left as the
            /// factory made them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
        }

        /// <summary>
        /// Runs the query through ToTicketTypePriorityRowsAsync and casts the result. The cast
        /// throws if another list type comes back.
        /// </summary>
        public static async Task<TicketTypePriorityRows> GetFromCustomSearchAsync(
                TicketTypePriorityRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return (TicketTypePriorityRows) await query.ToTicketTypePriorityRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads forward until ReadAsync returns false and turns each record into a row using the
        /// table info. An empty result set gives an empty list. The reader is not closed here.
        /// </summary>
        public static async Task<TicketTypePriorityRows> GetFromReaderAsync(
                SoDataReader reader, TicketTypePriorityTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(TicketTypePriorityRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }


        /// <summary>
        /// Casts the stored element, so the inner list is expected to hold only
        /// TicketTypePriorityRow objects.
        /// </summary>
        public TicketTypePriorityRow this[Int32 index] { get { return (TicketTypePriorityRow)_innerList[index]; } }


        public int Add(TicketTypePriorityRow row)
        {
            return base.Add(row);
        }


        /// <summary>
        /// Adds each row in order and returns this same list, so calls can be chained.
        /// </summary>
        public TicketTypePriorityRows AddRange(IEnumerable<TicketTypePriorityRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }


        /// <summary>
        /// Makes the row through CreateChild so any index setup applies, then appends it and
        /// returns it for the caller to fill in.
        /// </summary>
        public TicketTypePriorityRow AddNew()
        {
            TicketTypePriorityRow row = (TicketTypePriorityRow)CreateChild();
            Add(row);
            return row;
        }


        public void Remove(TicketTypePriorityRow row)
        {
            base.Remove(row);
        }


        /// <summary>
        /// The sentries are taken off the new row before _idx.UpdateRow and put back afterwards, so
        /// they are not attached while the index changes the row. Without an index, the row is
        /// returned exactly as the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            TicketTypePriorityRow child = (TicketTypePriorityRow) ZenreTix.Factory.ClassFactory.Create(typeof(TicketTypePriorityRow));
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentries);
            }
            return child;
        }

        public TicketTypePriorityRow[] ToArray()
        {
            // Copies the rows into a new array typed as TicketTypePriorityRow.
            return (TicketTypePriorityRow[])_innerList.ToArray(typeof(TicketTypePriorityRow));
        }

        /// <summary>
        /// <para>This method returns a string that contains a concatenation of the 
        /// ToString() representation of up to five rows from the TicketTypePriorityRows.</para>
        /// 
        /// <para>The string representation of a TicketTypePriorityRows will always be the 
        /// number of rows in the Rows object, followed by up to five row representations.</para>
        /// </summary>
        public override string ToString()
        {
            // Example: with 7 rows the text is "7 :", then rows 0 to 4 each on a new line, then a
            // line holding "...". With 0 rows the text is just "0 :".
            System.Text.StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", this.Count);
            for (Int32 i = 0; i < Math.Min(5, this.Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (this.Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
