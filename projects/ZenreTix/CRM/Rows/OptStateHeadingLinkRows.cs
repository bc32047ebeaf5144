/*
 * Exposes a typed collection of OptStateHeadingLinkRow objects built on TableRowsBase, plus nested
 * index classes that each hold either a key value or a free restriction. Static getters turn an
 * index object into a collection through an implicit conversion, and the internal constructor can
 * load rows through a load-handler factory. New rows made by AddNew go through CreateChild, which
 * lets the collection's index write its key value into the row. Members marked Obsolete with true
 * make any use of them from other code a compile error.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Scripting;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.SoREngine;

namespace ZenreTix.CRM.Rows
{
    [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
    public class OptStateHeadingLinkRows : TableRowsBase
    {
        internal OptStateHeadingLinkRows(OptStateHeadingLinkRow.OptStateHeadingLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Runs the plain constructor first so the index is stored before RowsLoad reads rows with
        /// the given handler factory.
        /// </summary>
        internal OptStateHeadingLinkRows(OptStateHeadingLinkRow.OptStateHeadingLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public static OptStateHeadingLinkRows CreateNew()
        {
            return (OptStateHeadingLinkRows) ClassFactory.Create(typeof (OptStateHeadingLinkRows));
        }

        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public static OptStateHeadingLinkRows GetFromCustomSearch(CustomSearch query)
        {
            // Relies on an implicit conversion from the index type to this collection type; no
            // explicit cast or load call appears here.
            OptStateHeadingLinkRows result = query;
            return result;
        }

        public static OptStateHeadingLinkRows GetFromIdxHeadingId(int headingId)
        {
            // Same conversion: for example, GetFromIdxHeadingId(5) builds an IdxHeadingId holding
            // 5 and returns it as a rows collection.
            return
                new IdxHeadingId(headingId);
        }

        public static OptStateHeadingLinkRows GetFromIdxOptStateId(int optStateId)
        {
            return
                new IdxOptStateId(optStateId);
        }

        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public static OptStateHeadingLinkRows GetFromReader(SoDataReader reader, OptStateHeadingLinkTableInfo tableInfo)
        {
            // Adds one row per reader record until Read returns false; a reader with no records
            // gives an empty collection.
            OptStateHeadingLinkRows rows = CreateNew();
            while (reader.Read())
                rows.Add(OptStateHeadingLinkRow.GetFromReader(reader, tableInfo));

            return rows;
        }

        public OptStateHeadingLinkRow this[int index]
        {
            get
            {
                // Casts the stored element, so a non-OptStateHeadingLinkRow element in the inner
                // list fails here.
                return (OptStateHeadingLinkRow) _innerList[index];
            }
        }

        public int Add(OptStateHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Unlike Add, the row comes from CreateChild, so it already carries the index's key value
        /// before it joins the list.
        /// </summary>
        public OptStateHeadingLinkRow AddNew()
        {
            OptStateHeadingLinkRow row = (OptStateHeadingLinkRow) CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(OptStateHeadingLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            // With no index the row is returned as the factory made it.
            OptStateHeadingLinkRow row = (OptStateHeadingLinkRow) ClassFactory.Create(typeof (OptStateHeadingLinkRow));
            if (_idx != null)
            {
                // The row's sentries are detached while the index writes its key into the row and
                // attached again afterward, so the key assignment happens with no sentries on the
                // row. For an IdxHeadingId holding 5, the new row ends with HeadingId 5.
                SentryCollection tmp = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(tmp);
            }
            return row;
        }

        public OptStateHeadingLinkRow[] ToArray()
        {
            return (OptStateHeadingLinkRow[])_innerList.ToArray(typeof (OptStateHeadingLinkRow));
        }

        /// <summary>
        /// Common base for the nested index types so each can be used where an
        /// OptStateHeadingLinkRowIdxBase is expected.
        /// </summary>
        public abstract class OptStateHeadingLinkRowsIdx : OptStateHeadingLinkRow.OptStateHeadingLinkRowIdxBase
        {
            protected OptStateHeadingLinkRowsIdx()
            {
            }
        }

        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public sealed class IdxHeadingId : OptStateHeadingLinkRowsIdx
        {
            private int _headingId;

            [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
            public IdxHeadingId(int headingId)
            {
                _headingId=headingId;
            }

            public int HeadingId
            {
                get { return _headingId; }
                set
                {
                    _headingId=value;
                    // Stores the value before raising the base index's change notification, so any
                    // handler reads the new key.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Called from CreateChild to stamp new rows with this index's heading id.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                OptStateHeadingLinkRow r = (OptStateHeadingLinkRow) row;
                r.HeadingId=_headingId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Matches rows whose HeadingId column equals the stored value, passed as a
                    // parameter rather than written into the SQL text.
                    restriction=TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                    return restriction;
                }
            }
        }

        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public sealed class IdxOptStateId : OptStateHeadingLinkRowsIdx
        {
            private int _optStateId;

            [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
            public IdxOptStateId(int optStateId)
            {
                _optStateId=optStateId;
            }

            public int OptStateId
            {
                get { return _optStateId; }
                set
                {
                    _optStateId=value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row)
            {
                OptStateHeadingLinkRow r = (OptStateHeadingLinkRow) row;
                r.OptStateId=_optStateId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Same pattern as IdxHeadingId, but on the OptStateId column.
                    restriction=TableInfo.OptStateId.Equal(S.Parameter(_optStateId));
                    return restriction;
                }
            }
        }

        [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
        public sealed class CustomSearch : OptStateHeadingLinkRowsIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;

            [Obsolete("Table OptStateHeadingLink is no longer in use", true)]
            public CustomSearch()
            {
                // The order-by object is made once here and only exposed through a getter, so
                // callers change its contents rather than replace it.
                _orderBy=PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty: a custom search has no single key, so rows created through it get no
            /// preset values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Null until Restriction, RestrictionAnd or RestrictionOr sets it.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction=value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call simply takes the given restriction; later calls combine it with
                // the existing one.
                if (_restriction == null)
                    _restriction=rightHandSide;
                else
                    _restriction=_restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd, but later calls join with Or, so mixing
                // the two builds the expression in call order.
                if (_restriction == null)
                    _restriction=rightHandSide;
                else
                    _restriction=_restriction.Or(rightHandSide);
            }
        }
    }
}
