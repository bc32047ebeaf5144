/*
 * Holds a list of LockingRow objects on top of TableRowsBase, with typed wrappers over the base's
 * untyped inner list. Collections are made through ClassFactory, either empty, filled from a data
 * reader, or from a CustomSearch query. When the collection has an index, each new child row gets
 * its values from that index. CustomSearch is such an index, built from a restriction and an
 * order-by that callers compose step by step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logger;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Data;
using System.Threading;

namespace ZenreTix.CRM.Rows
{


    [ExcludeFromCodeCoverage]
    public class LockingRows : TableRowsBase
    {
        internal LockingRows(LockingRow.LockingRowIdxBase idx) : base(idx) { }

        // Syntactic sugar to avoid constant casting
        public void ForEach(Action<LockingRow> whatToDo)
        {
            foreach (LockingRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        // Syntactic sugar to avoid constant casting
        public LockingRow Find(Predicate<LockingRow> condition)
        {
            // Returns the first row that matches, in list order, or null when none match or the
            // list is empty.
            foreach (LockingRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        // Syntactic sugar to avoid constant casting
        public LockingRows FindAll(Predicate<LockingRow> condition)
        {
            // The result is a new collection holding the same row objects, not copies, so changes
            // through either collection show in both.
            LockingRows ret = CreateNew();
            foreach (LockingRow row in _innerList)
            {
                if (condition(row))
                {
                    ret.Add(row);
                }
            }
            return ret;
        }

        /// <exclude />
        public static LockingRows CreateNew() { return (LockingRows)ClassFactory.Create(typeof(LockingRows)); }

        /// <exclude />
        public static async Task<LockingRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToLockingRowsAsync(cancellationToken);

        /// <exclude />
        public static async Task<LockingRows> GetFromReaderAsync(SoDataReader reader, LockingTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            LockingRows result = CreateNew();
            // Reads until the reader reports no more rows; an empty reader gives an empty
            // collection rather than null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(LockingRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <exclude />
        public LockingRow this[int index]
        {
            // The cast assumes the inner list holds only LockingRow objects, which the typed Add
            // methods here keep true. An out-of-range index throws from the inner list.
            get { return (LockingRow)_innerList[index]; }
        }

        /// <exclude />
        public int Add(LockingRow row)
        {
            return base.Add(row);
        }

        public LockingRows AddRange(IEnumerable<LockingRow> rows)
        {
            foreach (LockingRow row in rows)
            {
                base.Add(row);
            }

            // Returns this collection so calls can be chained.
            return this;
        }

        /// <exclude />
        public LockingRow AddNew()
        {
            // CreateChild builds the row and fills it from the index before it is added, so the
            // row joins the list already set up.
            LockingRow row = (LockingRow)CreateChild();
            base.Add(row);

            return row;
        }

        /// <exclude />
        public void Remove(LockingRow row)
        {
            base.Remove(row);
        }

        /// <exclude />
        protected override TableRowBase CreateChild()
        {
            LockingRow obj = (LockingRow)ClassFactory.Create(typeof(LockingRow));

            if (_idx != null)
            {
                // Sentries are taken off the new row while the index writes its values, then put
                // back, so those writes happen while the row has none attached. With a
                // CustomSearch index UpdateRow writes nothing.
                SentryCollection sentries = RemoveSentriesFrom(obj);
                _idx.UpdateRow(obj);
                obj.Sentries.Add(sentries);
            }
            return obj;
        }

        /// <exclude />
        public LockingRow[] ToArray()
        {
            // Converts the inner list into a typed LockingRow array, which is a separate array
            // from the collection's list.
            return (LockingRow[])_innerList.ToArray(typeof(LockingRow));
        }
        /// <exclude />
        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();
            // Shows the count, then at most five rows, each on its own line, then "..." if more
            // remain. For example, seven rows print "7 :", five row lines and a final "...".
            ret.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                ret.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5) ret.AppendFormat("{0}...", Environment.NewLine);

            return ret.ToString();
        }

        // Contains all the methods that can be used to find a locking row
        [ExcludeFromCodeCoverage]
        public abstract class LockingRowsIdx : LockingRow.LockingRowIdxBase
        {
            protected LockingRowsIdx() { }
        }

        // Used to manage custom queries against a locking row
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LockingRowsIdx
        {

            /// <summary>
            /// Null until a restriction is set or added; the first RestrictionAnd or RestrictionOr
            /// call then takes its argument as is.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Created up front and exposed only through a getter, so callers add sort terms to
                // this same object instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            // We cannot collecte something using a custom search with a 
            // key clause, why the next method does absolutely nothing.
            public override void UpdateRow(TableRowBase row)
            {
            }

            // Inherited
            protected override Restriction InnerRestriction
            {
                // These overrides hand the search's current restriction and order-by to the base
                // index when it builds its query.
                get { return _restriction; }
            }

            // Inherited
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            // Define the restriction of the custom search
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            // Define the orderby of the custom search
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            // Adds a restriction and to the current restriction of the custom search
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Each call wraps the existing restriction, so conditions group left to right:
                // setting A, then And(B), then Or(C) gives A.And(B).Or(C).
                _restriction = _restriction.And(rightHandSide);
            }

            // Adds a restriction or to the current restriction of the custom search
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
