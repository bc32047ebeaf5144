/*
 * Provides a typed collection of SelCriterionRow objects on top of TableRowsBase, with static
 * helpers that build it empty, fill it from a data reader, or get it from a CustomSearch query. An
 * index object passed to the constructors is kept by the base class; it is used to load rows and
 * to set up each child row that AddNew creates. CustomSearch is such an index: it gathers a
 * restriction and an order by for the query. The collection, its factories and CustomSearch are
 * marked obsolete with the error flag set, so code that uses them does not compile.
 */
using System;

// Warning: Do not change code in this file.
//
// Generated code. Changes will be overwritten.
//

namespace ZenreTix.CRM.Rows
{
    /// <summary>Contains multiple instances of <see cref="SelCriterionRow">SelCriterionRow</see> objects.</summary>

    [Obsolete("Table SelCriterion is no longer in use", true)]
    public class SelCriterionRows : TableRowsBase
    {
        internal SelCriterionRows(SelCriterionRow.SelCriterionRowIdxBase idx) :
            base(idx)
        {
        }

        /// <summary>
        /// Chains to the one-argument constructor first, so the index is stored before RowsLoad
        /// runs with the given handler factory.
        /// </summary>
        internal SelCriterionRows(SelCriterionRow.SelCriterionRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        #region Static methods for populating rows

        /// <summary>Creates an empty <see cref="SelCriterionRows">SelCriterionRows</see> object.</summary>

        [Obsolete("Table SelCriterion is no longer in use", true)]
        public static SelCriterionRows CreateNew()
        {
            return (SelCriterionRows)Factory.ClassFactory.Create(typeof(SelCriterionRows));
        }

        /// <summary>Loads multiple rows based on a custom clause.</summary>

        [Obsolete("Table SelCriterion is no longer in use", true)]
        public static SelCriterionRows GetFromCustomSearch(SelCriterionRows.CustomSearch query)
        {
            // Converts the query object to the collection with a cast and returns that result
            // directly.
            SelCriterionRows rows = (SelCriterionRows)query;

            return rows;
        }


        /// <summary>Creates a bunch of new <see cref="SelCriterionRow">SelCriterionRow</see> objects and initializes them from a reader object.</summary>

        [Obsolete("Table SelCriterion is no longer in use", true)]
        public static SelCriterionRows GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SelCriterionTableInfo tableInfo)
        {
            // An empty reader gives an empty collection, because the loop below never runs.
            SelCriterionRows rows = CreateNew();

            // Each Read moves to the next record, and one row is built from the current record
            // before the next call.
            while (reader.Read())
                rows.Add(SelCriterionRow.GetFromReader(reader, tableInfo));

            return rows;
        }

        #endregion

        public SelCriterionRow this[int index]
        {
            get
            {
                return (SelCriterionRow)_innerList[index];
            }
        }


        /// <summary>Adds an <see cref="SelCriterionRow">SelCriterionRow</see> object to the <see cref="SelCriterionRows">SelCriterionRows</see>.</summary>

        public int Add(SelCriterionRow row)
        {
            return base.Add(row);
        }

        /// <summary>Create a new <see cref="SelCriterionRow">SelCriterionRow</see> object and adds it to the <see cref="SelCriterionRows">SelCriterionRows</see>.</summary>
        public SelCriterionRow AddNew()
        {
            // CreateChild has already passed the new row through the index, so the row added here
            // is set up for this collection.
            SelCriterionRow row = (SelCriterionRow)CreateChild();
            Add(row);

            return row;
        }

        /// <summary>Removes an <see cref="SelCriterionRow">SelCriterionRow</see> object from the <see cref="SelCriterionRows">SelCriterionRows</see>.</summary>

        public void Remove(SelCriterionRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            SelCriterionRow row = (SelCriterionRow)Factory.ClassFactory.Create(typeof(SelCriterionRow));

            // Without an index the row is returned as the class factory made it.
            if (_idx != null)
            {
                // Detaches the row's sentries before the index updates the row, then adds them
                // back afterwards.
                Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }


        public SelCriterionRow[] ToArray()
        {
            return (SelCriterionRow[])_innerList.ToArray(typeof(SelCriterionRow));
        }

        #region Index classes

        public abstract class SelCriterionRowsIdx : SelCriterionRow.SelCriterionRowIdxBase
        {
            protected SelCriterionRowsIdx()
                : base()
            {
            }
        }

        [Obsolete("Table SelCriterion is no longer in use", true)]
        public sealed class CustomSearch : SelCriterionRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            [Obsolete("Table SelCriterion is no longer in use", true)]
            public CustomSearch()
                : base()
            {
                // Starts with an empty order by, so OrderBy is never null even though it has no
                // setter.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Intentionally does nothing, so child rows made under a custom search are not changed
            /// by the index.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Don't care about SOUSERS
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call stores the argument as the restriction; later calls join it on, so
            /// calling with A and then B gives A.And(B).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Works the same way as RestrictionAnd but joins with Or, so calling with A and then B
            /// gives A.Or(B).
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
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
