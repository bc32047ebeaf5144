/*
 * A typed wrapper over the base row collection that stores only PMembTypeRow objects and offers
 * enumeration, search, add and remove helpers which cast to and from TableRowBase. New collections
 * and rows come from ClassFactory rather than constructors. Rows are filled either from an open
 * SoDataReader or by passing a CustomSearch, a query object whose restriction can be built up with
 * And and Or calls. When the collection holds an index, CreateChild lets that index update each
 * new row, taking the row's sentries off first and putting them back afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.FastExecution;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Not in DAL
    public class PMembTypeRows : TableRowsBase
    {
        internal PMembTypeRows(PMembTypeRow.PMembTypeRowIdxBase idx): base(idx)
        {
        }

        /// <summary>
        /// Runs the action on every stored row in list order; an exception thrown by the action
        /// ends the loop at that row.
        /// </summary>
        public void ForEach(Action<PMembTypeRow> whatToDo)
        {
            foreach (PMembTypeRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row in list order for which the condition holds, or null when none
        /// match or the collection is empty.
        /// </summary>
        public PMembTypeRow Find(Predicate<PMembTypeRow> condition)
        {
            foreach (PMembTypeRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }

            return null;
        }

        /// <summary>
        /// Never returns null: when nothing matches, the result is an empty collection made by
        /// CreateNew.
        /// </summary>
        public PMembTypeRows FindAll(Predicate<PMembTypeRow> condition)
        {
            PMembTypeRows result = CreateNew();

            foreach (PMembTypeRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }

            return result;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the factory hands back any other type.
        /// </summary>
        public static PMembTypeRows CreateNew()
        {
            return (PMembTypeRows)ClassFactory.Create(typeof(PMembTypeRows));
        }

        /// <summary>
        /// All query work is handed to the query's own ToPMembTypeRowsAsync extension.
        /// </summary>
        public static async Task<PMembTypeRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPMembTypeRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Reads until ReadAsync returns false, building one row per record from the given table
        /// info; the reader is left at its end and is not closed here.
        /// </summary>
        public static async Task<PMembTypeRows> GetFromReaderAsync(SoDataReader reader, PMembTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            PMembTypeRows result = PMembTypeRows.CreateNew();

            while (await reader.ReadAsync(cancellationToken))
                result.Add(PMembTypeRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Read-only; the cast throws if the underlying list holds an item that is not a
        /// PMembTypeRow.
        /// </summary>
        public PMembTypeRow this[int index]
        {
            get
            {
                return (PMembTypeRow)_innerList[index];
            }
        }

        /// <summary>
        /// Returns whatever the base Add returns for the row.
        /// </summary>
        public int Add(PMembTypeRow row)
        {
            return Add(row as TableRowBase);
        }

        /// <summary>
        /// Returns this collection so calls can be chained; a null sequence makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        public PMembTypeRows AddRange(IEnumerable<PMembTypeRow> rows)
        {
            foreach(PMembTypeRow row in rows)
            {
                Add(row as TableRowBase);
            }

            return this;
        }

        /// <summary>
        /// Creates the row through CreateChild, so the index has updated it before it is added.
        /// </summary>
        public PMembTypeRow AddNew()
        {
            PMembTypeRow newRow = (PMembTypeRow)CreateChild();
            Add(newRow);

            return newRow;
        }

        public void Remove(PMembTypeRow row)
        {
            Remove(row as TableRowBase);
        }

        /// <summary>
        /// With no index, the factory row is returned untouched. With an index, the row's sentries
        /// are removed before UpdateRow and re-added after it, so the index works on a row without
        /// them; reversing that order would run UpdateRow with the sentries still attached.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var child = (PMembTypeRow)ClassFactory.Create(typeof(PMembTypeRow));

            if (_idx != null)
            {
                Security.SentryCollection origSentry = this.RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(origSentry);
            }

            return child;

        }

        public PMembTypeRow[] ToArray()
        {
            return (PMembTypeRow[])_innerList.ToArray(typeof(PMembTypeRow));
        }

        /// <summary>
        /// Shows the count and at most five rows, each on its own line; for example, 7 rows give "7
        /// :", then five row lines, then a line with "...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                strBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
                strBuilder.AppendFormat("{0}...", Environment.NewLine);

            return strBuilder.ToString();
        }

        /// <summary>
        /// Abstract base for indexes that drive this collection; the protected constructor allows
        /// creation only through a subclass.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Not in DAL
        public abstract class PMembTypeRowsIdx : PMembTypeRow.PMembTypeRowIdxBase
        {
            protected PMembTypeRowsIdx()
            {
            }
        }

        /// <summary>
        /// Query object: callers set or combine a restriction and edit the order-by, then pass it
        /// to GetFromCustomSearchAsync.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Not in DAL
        public sealed class CustomSearch : PMembTypeRowsIdx
        {
            /// <summary>
            /// Starts null and stays null until Restriction is set or one of the combine methods is
            /// called.
            /// </summary>
            private Restriction                                _restriction;
            private OrderBy                                    _orderBy;

            public CustomSearch() : base()
            {
                // Created here because OrderBy has no setter; callers change the returned object
                // in place.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves rows as they are, so CreateChild under this index only takes the sentries off
            /// and puts them back.
            /// </summary>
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

            /// <summary>
            /// Setting this replaces everything built so far by RestrictionAnd and RestrictionOr.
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call just stores the argument; after that each call wraps the current
            /// value, so A then And(B) gives A.And(B).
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
            /// Calls nest in call order: RestrictionAnd(A), RestrictionOr(B), RestrictionAnd(C)
            /// gives A.Or(B).And(C).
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
        }
    }
}
