/*
 * Holds a typed list of TemporaryKeyRow objects on top of TableRowsBase and its untyped
 * _innerList, with lookup, filtering, adding and display helpers. New collections and rows are
 * made through ClassFactory rather than with new. Rows can be loaded from a reader or from a
 * CustomSearch, which gathers a restriction and an order for a query. When the collection has an
 * index object, CreateChild lets that index prepare each new row before it is returned.
 */
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The typed wrappers below cast the entries of _innerList, so only TemporaryKeyRow objects
    /// should be added.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TemporaryKeyRows : TableRowsBase
    {
        internal TemporaryKeyRows(TemporaryKeyRow.TemporaryKeyRowIdxBase idx) : base(idx)
        {
        }
        public void ForEach(Action<TemporaryKeyRow> whatToDo)
        {
            foreach (TemporaryKeyRow item in _innerList)
            {
                whatToDo(item);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first row that matches, or null when none match or
        /// the list is empty.
        /// </summary>
        public TemporaryKeyRow Find(Predicate<TemporaryKeyRow> condition)
        {
            foreach (TemporaryKeyRow item in _innerList)
            {
                if (condition(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection made by CreateNew, but it holds the same row objects, so
        /// changes to a found row show in both collections.
        /// </summary>
        public TemporaryKeyRows FindAll(Predicate<TemporaryKeyRow> condition)
        {
            TemporaryKeyRows retVal = CreateNew();
            foreach (TemporaryKeyRow item in _innerList)
            {
                if (condition(item))
                {
                    retVal.Add(item);
                }
            }
            return retVal;
        }

        public static TemporaryKeyRows CreateNew()
        {
            return (TemporaryKeyRows)ZenreTix.Factory.ClassFactory.Create(typeof(TemporaryKeyRows));
        }
        public static async Task<TemporaryKeyRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToTemporaryKeyRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false, so the reader should be positioned before the first
        /// row; an empty result gives an empty collection, never null.
        /// </summary>
        public static async Task<TemporaryKeyRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TemporaryKeyTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            TemporaryKeyRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(TemporaryKeyRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }



        public TemporaryKeyRow this[int index]
        {
            get
            {
                return (TemporaryKeyRow)_innerList[index];
            }
        }


        /// <summary>
        /// Hides the untyped base Add so that only TemporaryKeyRow values can be added through this
        /// type, and returns whatever base.Add returns.
        /// </summary>
        public new int Add(TemporaryKeyRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained; a null rows argument throws when the loop starts.
        /// </summary>
        public TemporaryKeyRows AddRange(IEnumerable<TemporaryKeyRow> rows)
        {
            foreach (TemporaryKeyRow r in rows)
            {
                Add(r);
            }
            return this;
        }

        /// <summary>
        /// Goes through CreateChild, so a row added here gets the index's UpdateRow treatment,
        /// unlike a row passed to Add.
        /// </summary>
        public TemporaryKeyRow AddNew()
        {
            TemporaryKeyRow r = (TemporaryKeyRow)CreateChild();
            base.Add(r);
            return r;
        }

        public new void Remove(TemporaryKeyRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            var child = (TemporaryKeyRow)ZenreTix.Factory.ClassFactory.Create(typeof(TemporaryKeyRow));
            // Sentries are removed before the index updates the row and added back afterwards, so
            // the index's changes are not seen by them.
            if (_idx != null)
            {
                var oldSentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(oldSentries);
            }
            return child;
        }

        public TemporaryKeyRow[] ToArray()
        {
            return (TemporaryKeyRow[])_innerList.ToArray(typeof(TemporaryKeyRow));
        }

        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            b.AppendFormat("{0} :", Count);
            // With 7 rows the text is "7 :", then five rows each on its own line, then a line with
            // "..."; with 5 or fewer rows no "..." line is added.
            int SHOW_ITEMS = 5;
            for (int i = 0; i < Math.Min(SHOW_ITEMS, Count); i++)
            {
                b.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > SHOW_ITEMS)
            {
                b.AppendFormat("{0}...", Environment.NewLine);
            }
            return b.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class TemporaryKeyRowsIdx : TemporaryKeyRow.TemporaryKeyRowIdxBase
        {
            protected TemporaryKeyRowsIdx()
            {
            }
        }


        /// <summary>
        /// Builds an ad hoc query: its UpdateRow does nothing, so rows made by a collection using
        /// this index are not prefilled.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TemporaryKeyRows.TemporaryKeyRowsIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;


            public CustomSearch()
            {
                // The OrderBy is created once here and has no setter, so callers add sort terms to
                // this instance instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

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
                // Setting the property replaces the whole restriction, discarding anything built
                // earlier with RestrictionAnd or RestrictionOr.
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
            /// The first call on an empty search takes the argument as the whole restriction; later
            /// calls combine from the left, so And(a) then Or(b) gives a.Or(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Like RestrictionAnd, but combines with Or; calls are not grouped, so order matters:
            /// Or(a), And(b), Or(c) gives a.And(b).Or(c).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    this._restriction = rightHandSide;
                }
                else
                {
                    this._restriction = _restriction.Or(rightHandSide);
                }
            }

        }

    }
}
