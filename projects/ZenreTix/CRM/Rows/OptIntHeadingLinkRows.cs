/*
 * Holds a typed list of OptIntHeadingLinkRow objects on top of TableRowsBase, together with nested
 * index classes that decide which rows a query loads and which key values new rows receive. An
 * index supplies a Restriction (and, for CustomSearch, an OrderBy) for loading, and through
 * UpdateRow it stamps its key onto every row made by CreateChild. The static Get methods build an
 * index and turn it into a collection through an implicit conversion from the index type. Members
 * marked Obsolete with true make any use from code outside obsolete contexts a compile error
 * rather than a warning.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
    public class OptIntHeadingLinkRows : TableRowsBase
    {
        #region Constructor etc

        /// <summary>
        /// Only stores the index through the base constructor; no rows are read here.
        /// </summary>
        internal OptIntHeadingLinkRows(OptIntHeadingLinkRow.OptIntHeadingLinkRowIdxBase idx)
            :
            base(idx)
        {
        }


        internal OptIntHeadingLinkRows(OptIntHeadingLinkRow.OptIntHeadingLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            :
            this(idx)
        {
            // Runs after the chained constructor has set the index, so the load can use its
            // restriction.
            RowsLoad(tableRowHandlerFactory);
        }

        /// <summary>
        /// Returns empty collection
        /// </summary>
        [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
        public static OptIntHeadingLinkRows CreateNew()
        {
            // Created through ClassFactory rather than new, so the instance is whatever the
            // factory builds for this type, cast back to the collection.
            return (OptIntHeadingLinkRows)ClassFactory.Create(typeof(OptIntHeadingLinkRows));
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Returns rows in collection
        /// </summary>
        [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
        public static OptIntHeadingLinkRows GetFromCustomSearch(OptIntHeadingLinkRows.CustomSearch query)
        {
            // This assignment compiles only because an implicit conversion from the index to the
            // collection exists; that conversion does the querying.
            OptIntHeadingLinkRows rows = query;

            return rows;
        }

        /// <summary>
        /// Returns one row in collection
        /// </summary>
        public static OptIntHeadingLinkRows GetFromIdxOptIntId(int optIntId)
        {
            // Example: GetFromIdxOptIntId(5) builds an index whose restriction is OptIntId equal
            // to a parameter holding 5, then converts it to the loaded collection.
            return new OptIntHeadingLinkRows.IdxOptIntId(optIntId);
        }

        /// <summary>
        /// Returns rows in collection
        /// </summary>
        public static OptIntHeadingLinkRows GetFromIdxHeadingId(int headingId)
        {
            return new OptIntHeadingLinkRows.IdxHeadingId(headingId);
        }

        /// <summary>
        /// Returns rows from reader
        /// </summary>
        [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
        public static OptIntHeadingLinkRows GetFromReader(SoDataReader reader, OptIntHeadingLinkTableInfo tableInfo)
        {
            OptIntHeadingLinkRows rows = CreateNew();

            // Reads forward until the reader is exhausted, adding one row per record; an empty
            // result gives a collection with no rows, and the reader is left for the caller to
            // close.
            while (reader.Read())
                rows.Add(OptIntHeadingLinkRow.GetFromReader(reader, tableInfo));

            return rows;
        }

        /// <summary>
        /// Gets a indexed row
        /// </summary>
        public OptIntHeadingLinkRow this[int index]
        {
            get
            {
                return (OptIntHeadingLinkRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds a new OptIntHeadingLinkRow row to the OptIntHeadingLinkRows
        /// </summary>
        public int Add(OptIntHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a new OptIntHeadingLinkRow row to the OptIntHeadingLinkRows
        /// </summary>
        public OptIntHeadingLinkRow AddNew()
        {
            // Going through CreateChild means the new row already carries the index key values
            // before it joins the list.
            OptIntHeadingLinkRow row = (OptIntHeadingLinkRow)CreateChild();
            Add(row);
            return row;
        }

        /// <summary>
        /// Removes the row from OptIntHeadingLinkRows
        /// </summary>
        public void Remove(OptIntHeadingLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a child row (Normaly this it not called from user code)
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            OptIntHeadingLinkRow row = (OptIntHeadingLinkRow)ClassFactory.Create(typeof(OptIntHeadingLinkRow));

            // A collection without an index (as from CreateNew) hands out rows with no key values
            // set.
            if (_idx != null)
            {
                // Sentries are detached for the duration of UpdateRow and reattached afterwards,
                // so the key values are written while the row has none.
                SentryCollection coll = RemoveSentriesFrom(row);

                _idx.UpdateRow(row);

                row.Sentries.Add(coll);
            }

            return row;
        }

        /// <summary>
        /// Returns a OptIntHeadingLinkRow fixed sized array
        /// </summary>
        public OptIntHeadingLinkRow[] ToArray()
        {
            // Builds a fixed, typed copy; later Add or Remove calls do not change the returned
            // array.
            return (OptIntHeadingLinkRow[])_innerList.ToArray(typeof(OptIntHeadingLinkRow));
        }

        #endregion

        #region Index


        /// <summary>
        /// Shared base for the index types; the protected constructor limits creation to derived
        /// classes.
        /// </summary>
        public abstract class OptIntHeadingLinkRowsIdx : OptIntHeadingLinkRow.OptIntHeadingLinkRowIdxBase
        {
            protected OptIntHeadingLinkRowsIdx()
            {
            }
        }

        [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
        public sealed class IdxOptIntId : OptIntHeadingLinkRows.OptIntHeadingLinkRowsIdx
        {
            [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
            public IdxOptIntId(int optIntId)
            {
                _optIntId = optIntId;
            }

            private int _optIntId;

            public int OptIntId
            {
                get
                {
                    return _optIntId;
                }

                set
                {
                    _optIntId = value;
                    // Changing the key after construction notifies the base through
                    // OnIndexChanged.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row)
            {
                OptIntHeadingLinkRow castRow = (OptIntHeadingLinkRow)row;
                // Example: rows created from a collection indexed by OptIntId 7 get OptIntId 7
                // here.
                castRow.OptIntId = _optIntId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // The key is compared through S.Parameter rather than being placed in the
                    // query text.
                    restriction = TableInfo.OptIntId.Equal(S.Parameter(_optIntId));

                    return restriction;
                }
            }
        }

        [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
        public sealed class IdxHeadingId : OptIntHeadingLinkRows.OptIntHeadingLinkRowsIdx
        {
            [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }

            private int _headingId;

            public int HeadingId
            {
                get
                {
                    return _headingId;
                }

                set
                {
                    _headingId = value;
                    // Same notification as the OptIntId index.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase row)
            {
                OptIntHeadingLinkRow castRow = (OptIntHeadingLinkRow)row;
                // Rows created from a collection indexed by HeadingId get that HeadingId.
                castRow.HeadingId = _headingId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    restriction = TableInfo.HeadingId.Equal(S.Parameter(_headingId));

                    return restriction;
                }
            }
        }



        /// <summary>
        /// Executes a fixed query using Conditions to get a collection of rows
        /// </summary>
        [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
        public sealed class CustomSearch : OptIntHeadingLinkRows.OptIntHeadingLinkRowsIdx
        {
            [Obsolete("Table OptIntHeadingLink is no longer in use", true)]
            public CustomSearch()
            {
                // The OrderBy is created up front and has no setter, so the getter never returns
                // null and callers add sort terms to this one object.
                _orderBy = PrivateSelect.CreateOrderBy();
            }


            /// <summary>
            /// Null means no restriction has been set yet; RestrictionAnd and RestrictionOr treat
            /// it as empty.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            /// <summary>
            /// A custom search has no single key, so rows it creates get no values written.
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
                // Example: RestrictionAnd(A) on a null restriction stores A; a later
                // RestrictionAnd(B) stores A.And(B); then RestrictionOr(C) stores (A And B).Or(C),
                // so grouping follows call order.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd, combining with Or instead.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }

}
