/*
 * Typed collection of SystemScriptRow objects built on TableRowsBase, with list helpers that cast
 * the untyped inner list to the row type. New collections and child rows are made through
 * ClassFactory. When the collection is bound to an index object, each row it creates is passed to
 * that index's UpdateRow to be preset. CustomSearch is such an index that presets nothing and
 * instead holds a restriction and an ordering, and GetFromCustomSearchAsync turns it into a loaded
 * collection.
 */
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
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    #region Collection class with inner class

    ////** CreateAddNew, CreateNew

    // alias for class/row
    //super class is ZenreTix.CRM.Rows.TableRowBase
    //super collection is ZenreTix.CRM.Rows.TableRowsBase

    [ExcludeFromCodeCoverage]
    public class SystemScriptRows : TableRowsBase
    {
        /// <summary>
        /// The index passed here is kept by the base class as _idx, which CreateChild consults; the
        /// constructor is internal, so only this assembly binds a collection to an index.
        /// </summary>
        internal SystemScriptRows(SystemScriptRow.SystemScriptRowIdxBase idx)
            : base(idx)
        {
        }

        //** ForEachBody      ForEachBody

        public void ForEach(Action<SystemScriptRow> whatToDo)
        {
            foreach (SystemScriptRow row in _innerList)
                whatToDo(row);
        }

        //** FindBody

        public SystemScriptRow Find(Predicate<SystemScriptRow> condition)
        {
            // Returns the first row in list order that matches, or null when none does or the list
            // is empty.
            foreach (SystemScriptRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }

        //** FindAllBody
        //SystemScriptRows is ZenreTix.CRM.Rows.SystemScriptRows

        public SystemScriptRows FindAll(Predicate<SystemScriptRow> condition)
        {
            // Matches go into a new collection from CreateNew, not one tied to this collection's
            // index; the rows themselves are shared, not copied.
            SystemScriptRows ret = CreateNew();

            foreach (SystemScriptRow row in _innerList)
                if (condition(row))
                    ret.Add(row);

            return ret;
        }

        //** CreateNewBody
        //SystemScriptRows is ZenreTix.CRM.Rows.SystemScriptRows

        public static SystemScriptRows CreateNew()
        {
            // The cast requires whatever the factory returns for this type to be a
            // SystemScriptRows or a subclass of it.
            return (SystemScriptRows)ClassFactory.Create(typeof(SystemScriptRows));
        }

        public static async Task<SystemScriptRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSystemScriptRowsAsync(cancellationToken);
        }

        public static async Task<SystemScriptRows> GetFromReaderAsync(SoDataReader reader, SystemScriptTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            SystemScriptRows result = CreateNew();
            // Reads from the reader's current position until ReadAsync returns false, building one
            // row per record; an empty result gives an empty collection, and the reader is not
            // disposed here.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(SystemScriptRow.GetFromReader(reader, tableInfo));

            return result;
        }

        public SystemScriptRow this[int index]
        {
            get { return (SystemScriptRow)_innerList[index]; }
        }

        public int Add(SystemScriptRow row)
        {
            return base.Add(row);
        }

        //** AddRange

        /// Returns the same object so that it can be used in the middle of a call
        public SystemScriptRows AddRange(IEnumerable<SystemScriptRow> rows)
        {
            foreach (SystemScriptRow row in rows)
                base.Add(row);

            return this;
        }

        //** CreateAddNewBody

        public SystemScriptRow AddNew()
        {
            // CreateChild makes and presets the row before it is added, so the returned row
            // already holds any values the index supplies.
            SystemScriptRow row = (SystemScriptRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(SystemScriptRow row)
        {
            base.Remove(row);
        }

        //** CreateChildBody
        //SystemScriptRow is ZenreTix.CRM.Rows.SystemScriptRow

        protected override TableRowBase CreateChild()
        {
            var tableRow = (SystemScriptRow)ClassFactory.Create(typeof(SystemScriptRow));
            if (_idx != null)
            {
                // The row's sentries are taken off while the index writes its preset values and
                // put back afterwards; the re-add must stay after UpdateRow for the row to end up
                // with its original sentries.
                SentryCollection savedSentries = RemoveSentriesFrom(tableRow);
                _idx.UpdateRow(tableRow);
                tableRow.Sentries.Add(savedSentries);
            }

            return tableRow;
        }

        //** ToArrayBody
        //SystemScriptRow is ZenreTix.CRM.Rows.SystemScriptRow

        public SystemScriptRow[] ToArray()
        {
            // Passing the element type is what lets the result be cast straight to
            // SystemScriptRow[].
            return (SystemScriptRow[])_innerList.ToArray(typeof(SystemScriptRow));
        }

        //** ToStringBody

        public override String ToString()
        {
            StringBuilder txt = new StringBuilder();
            // Shows the count and at most the first five rows, one per line, then an ellipsis line
            // when more exist: seven rows print "7 :", five row lines and "...".
            txt.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                txt.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                txt.AppendFormat("{0}...", Environment.NewLine);
            return txt.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class SystemScriptRowsIdx : SystemScriptRow.SystemScriptRowIdxBase
        {
            protected SystemScriptRowsIdx()
            {
            }
        }

        //** CreateIdxClasses      SystemScriptRow.SystemScriptRowIdxBase Idx Idx class

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SystemScriptRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by starts as an empty object so callers can add to OrderBy at once,
                // and it has no setter; the restriction starts null until one is set or combined
                // in.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            //** UpdateRowBody SystemScriptRow

            public override void UpdateRow(TableRowBase row)
            { }

            /// <summary>
            /// The base class reads the restriction and ordering through these overrides, which
            /// expose the same fields as the public properties below.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just takes the right-hand side; each later call wraps the current
                // restriction as the left operand, so adding a, then And b, then Or c builds
                // a.And(b).Or(c).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd, so a search can start with either method.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
    #endregion
}
