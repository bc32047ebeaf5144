/*
 * Holds a typed list of OptIntGroupLink rows on top of TableRowsBase, together with index classes
 * that say which rows belong to the list. The static GetFrom methods turn an index (group id,
 * opt-int id or a custom restriction) into a rows collection by casting it, while GetFromReader
 * builds one directly from a data reader. The index given to the constructor is also what
 * CreateChild uses, so rows made by AddNew already carry that index's key values. CustomSearch
 * builds its restriction step by step and keeps an order-by that callers can extend.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Rows for OptIntGroupLink
    /// </summary>
    [Obsolete("Table OptIntGroupLink is no longer in use", true)]
    public class OptIntGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>For internal use</remarks>
        internal OptIntGroupLinkRows(OptIntGroupLinkRow.OptIntGroupLinkRowIdxBase idx) : base(idx)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>For internal use</remarks>
        internal OptIntGroupLinkRows(OptIntGroupLinkRow.OptIntGroupLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
        {
            // Loading runs inside the constructor, after the index has been handed to the base, so
            // the collection is filled as soon as it exists.
            this.RowsLoad(tableRowHandlerFactory);
        }
        [Obsolete("Table OptIntGroupLink is no longer in use", true)]
        public static OptIntGroupLinkRows CreateNew()
        {
#pragma warning disable 612, 618
            // Built through ClassFactory rather than new, so the object created is whatever the
            // factory returns for this type, cast to OptIntGroupLinkRows.
            return (OptIntGroupLinkRows) ClassFactory.Create(typeof(OptIntGroupLinkRows));
#pragma warning restore 612, 618
        }
        [Obsolete("Table OptIntGroupLink is no longer in use", true)]
        public static OptIntGroupLinkRows GetFromCustomSearch(CustomSearch query)
        {
            // The cast from the search index is what produces the rows collection;
            // GetFromIdxGroupId and GetFromIdxOptIntId rely on the same cast.
            OptIntGroupLinkRows rows = (OptIntGroupLinkRows) query;
            return rows;
        }

        public static OptIntGroupLinkRows GetFromIdxGroupId(int groupId)
        {
            return (OptIntGroupLinkRows) new IdxGroupId(groupId);
        }

        public static OptIntGroupLinkRows GetFromIdxOptIntId(int optIntId)
        {
            return (OptIntGroupLinkRows) new IdxOptIntId(optIntId);
        }

        [Obsolete("Table OptIntGroupLink is no longer in use", true)]
        public static OptIntGroupLinkRows GetFromReader(SoDataReader reader, OptIntGroupLinkTableInfo tableInfo)
        {
            OptIntGroupLinkRows rows = CreateNew();
            // Reads until the reader is exhausted, turning each record into one row with the same
            // table info.
            while (reader.Read())
            {
                rows.Add(OptIntGroupLinkRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }

        public OptIntGroupLinkRow this[int index]
        {
            get
            {
                // No bounds check here; an out-of-range index is left to the inner list to reject.
                return (OptIntGroupLinkRow)_innerList[index];
            }
        }

        public int Add(OptIntGroupLinkRow row)
        {
            return base.Add(row);
        }

        public OptIntGroupLinkRow AddNew()
        {
            // Uses CreateChild instead of a plain factory call, so the row has the index key
            // values before it is added.
            OptIntGroupLinkRow row = (OptIntGroupLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(OptIntGroupLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
#pragma warning disable 612, 618
            OptIntGroupLinkRow child = (OptIntGroupLinkRow)ClassFactory.Create(typeof(OptIntGroupLinkRow));
#pragma warning restore 612, 618
            // A collection without an index, such as one from CreateNew, gets children with no key
            // values set.
            if (_idx != null)
            {
                // The child's sentries are removed before UpdateRow writes the key values and
                // added back afterwards, so those writes happen while the child has none attached.
                SentryCollection list = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(list);
            }
            return child;
        }

        public OptIntGroupLinkRow[] ToArray()
        {
            // Copies into a typed array; ArrayList.ToArray throws InvalidCastException if any
            // entry cannot be cast to OptIntGroupLinkRow.
            return (OptIntGroupLinkRow[])_innerList.ToArray(typeof(OptIntGroupLinkRow));
        }

        /// <summary>
        /// Common base for the group id, opt-int id and custom search indexes.
        /// </summary>
        public abstract class OptIntGroupLinkRowsIdx : OptIntGroupLinkRow.OptIntGroupLinkRowIdxBase
        {
            protected OptIntGroupLinkRowsIdx() : base()
            {
            }
        }

        [Obsolete("Table OptIntGroupLink is no longer in use", true)]
        public sealed class IdxGroupId : OptIntGroupLinkRowsIdx
        {
            private int _groupId;
            [Obsolete("Table OptIntGroupLink is no longer in use", true)]
            public IdxGroupId(int groupId) : base()
            {
                this._groupId = groupId;
            }
            public int GroupId
            {
                get
                {
                    return _groupId;
                }
                set
                {
                    _groupId = value;
                    // Setting the key through the property raises OnIndexChanged, while the
                    // constructor writes the field without it.
                    OnIndexChanged();
                }
            }
            public override void UpdateRow(TableRowBase row)
            {
                OptIntGroupLinkRow theRow = (OptIntGroupLinkRow)row;
                // Example: with IdxGroupId(7), every row made by AddNew gets GroupId = 7.
                theRow.GroupId = this._groupId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Restricts to rows whose GroupId equals the stored value.
                    restriction = TableInfo.GroupId.Equal(S.Parameter(this._groupId));
                    return restriction;
                }
            }
        }

        [Obsolete("Table OptIntGroupLink is no longer in use", true)]
        public sealed class IdxOptIntId : OptIntGroupLinkRowsIdx
        {
            private int _optIntId;
            [Obsolete("Table OptIntGroupLink is no longer in use", true)]
            public IdxOptIntId(int optIntId) : base()
            {
                this._optIntId = optIntId;
            }
            public int OptIntId
            {
                get
                {
                    return _optIntId;
                }
                set
                {
                    _optIntId = value;
                    OnIndexChanged();
                }
            }
            public override void UpdateRow(TableRowBase row)
            {
                OptIntGroupLinkRow theRow = (OptIntGroupLinkRow)row;
                // Example: with IdxOptIntId(3), every row made by AddNew gets OptIntId = 3.
                theRow.OptIntId = this._optIntId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Restricts to rows whose OptIntId equals the stored value.
                    restriction = TableInfo.OptIntId.Equal(S.Parameter(this._optIntId));
                    return restriction;
                }
            }
        }

        [Obsolete("Table OptIntGroupLink is no longer in use", true)]
        public sealed class CustomSearch : OptIntGroupLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            [Obsolete("Table OptIntGroupLink is no longer in use", true)]
            public CustomSearch() : base()
            {
                // The order-by object is created once here and returned by the read-only OrderBy
                // property, so callers add sort terms to this same object.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Left empty because a custom search has no single key value to stamp on new rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until Restriction is set or RestrictionAnd or RestrictionOr is called.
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
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call takes the argument as is, and later calls join with And, so A,
                // then B, then C gives (A And B) And C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Works like RestrictionAnd but joins with Or, and mixed calls build left to
                // right: And(A), Or(B), And(C) gives (A Or B) And C.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
