using System;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Serialization;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Container for OptDecRow objects.
    /// </summary>
    [Obsolete("Table OptDec is no longer in use", true)]
    public class OptDecRows : TableRowsBase
    {
        internal OptDecRows(OptDecRow.OptDecRowIdxBase idx)
            : base(idx)
        {
        }

        internal OptDecRows(OptDecRow.OptDecRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
        {
            // Rows are loaded as soon as the container is built with a load handler factory, so
            // the container is filled before the constructor returns.
            RowsLoad(tableRowHandlerFactory);
        }

        /// <summary>
        /// Creates an empty OptDecRows container that does not represent existing database records.
        /// However, OptDecRow objects generated from this container can be saved to create new records in the database.
        /// </summary>
        [Obsolete("Table OptDec is no longer in use", true)]
        public static OptDecRows CreateNew()
        {
            // Built through the class factory rather than with new, so the factory decides which
            // concrete type is created.
            return (OptDecRows) ClassFactory.Create(typeof (OptDecRows));
        }

        /// <summary>
        /// Returns OptDecRows container filled with all records that satisfy the given CustomSearch query.
        /// </summary>
        [Obsolete("Table OptDec is no longer in use", true)]
        public static OptDecRows GetFromCustomSearch(CustomSearch query)
        {
            // A CustomSearch is turned into a container through an explicit conversion operator on
            // the query type; the resulting rows satisfy the query's restriction and order-by.
            OptDecRows result = (OptDecRows) query;
            return result;
        }

        /// <summary>
        /// Returns an OptDecRows container constructed from a data reader and its table info.
        /// </summary>
        [Obsolete("Table OptDec is no longer in use", true)]
        public static OptDecRows GetFromReader(ZenreTix.Data.SoDataReader reader, OptDecTableInfo tableInfo)
        {
            // Each reader row is turned into one OptDecRow in read order; an empty reader gives an
            // empty container.
            OptDecRows rows = CreateNew();
            while (reader.Read())
                rows.Add(OptDecRow.GetFromReader(reader, tableInfo));
            return rows;
        }

        /// <summary>
        /// Gets the OptDecRow at the specified index.
        /// </summary>
        public new OptDecRow this[int index]
        {
            // The cast holds because Add only accepts OptDecRow objects.
            get { return (OptDecRow) _innerList[index]; }
        }

        /// <summary>
        /// Adds the given OptDecRow to the container.
        /// </summary>
        public int Add(OptDecRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Creates a new OptDecRow and adds it to the container.
        /// New OptDecRow objects can be saved to create new records in the database.
        /// </summary>
        public OptDecRow AddNew()
        {
            // CreateChild applies the container's index to the row, if one is set, before the row
            // is added.
            OptDecRow row = (OptDecRow) CreateChild();
            Add(row);
            return row;
        }

        /// <summary>
        /// Removes the given OptDecRow from the container.
        /// </summary>
        public new void Remove(OptDecRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates a new OptDecRow. If the container has an index, the index updates the row
        /// while its sentries are detached, and the sentries are added back afterwards.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            OptDecRow row = (OptDecRow) ClassFactory.Create(typeof (OptDecRow));
            // A container without an index gives plain rows with no index values set.
            if (_idx != null)
            {
                // Sentries are taken off before the index touches the row and added back after, so
                // that UpdateRow is not blocked or checked by field-rights sentries while it fills
                // in values.
                SentryCollection fieldNoRightsSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(fieldNoRightsSentries);
            }
            return row;
        }

        /// <summary>
        /// Returns an array with the row objects contained in this OptDecRows container.
        /// </summary>
        public OptDecRow[] ToArray()
        {
            // Throws if the inner list holds anything that is not an OptDecRow.
            return (OptDecRow[]) _innerList.ToArray(typeof (OptDecRow));
        }

        /// <summary>
        /// Abstract base class for OptDecRows indexes. Can be sent to any method that accepts
        /// an OptDecRows index.
        /// </summary>
        public abstract class OptDecRowsIdx : OptDecRow.OptDecRowIdxBase
        {
            /// <summary>
            /// For internal use.
            /// </summary>
            protected OptDecRowsIdx()
            {
            }

        }

        /// <summary>
        /// A free-form search can be created by setting Restriction properties, that
        /// eventually combine to an SQL restriction, and the OrderBy property, that
        /// combine to an SQL order by clause.
        /// </summary>
        [Obsolete("Table OptDec is no longer in use", true)]
        public sealed class CustomSearch : OptDecRowsIdx
        {
            /// <summary>
            /// A standard constructor for the CustomSearch. To define the query, first set
            /// the restriction (where clause), and then sort by setting the OrderBy property.
            /// </summary>
            [Obsolete("Table OptDec is no longer in use", true)]
            public CustomSearch()
            {
                // The order-by object is created here and the property has no setter, so callers
                // refine the sort by changing this object rather than replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Nothing is updated, since the idx does not know how to create rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // There is no straight-forward way for this ToTableRows instance to update rows generated by this instance, since it
                // doesn't know anything about the rows that are being updated or how to create tableRows.
            }

            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd/RestrictionOr is called;
            /// InnerRestriction then returns null.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;

            private ZenreTix.Data.SQL.OrderBy _orderBy;

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The restriction (SQL where-clause) used in the search.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// The order of the search result. Set the OrderBy object directly, or refer to the
            /// documentation regarding the OrderBy class.
            /// </summary>
            /// <seealso cref="ZenreTix.Data.SQL.OrderBy">OrderBy class</seealso>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The right hand side of the the current restriction and the given argument will be combined
            /// using the and-operator, and set as the restriction.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With no restriction yet, the argument becomes the restriction as it is, so the
                // first call never combines with null. A null argument on the first call leaves
                // the restriction null.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// The right hand side of the the current restriction and the given argument will be combined
            /// using the or-operator, and set as the restriction.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Same rule as RestrictionAnd: the first restriction is taken unchanged. Mixing
                // And and Or calls combines left to right, each call wrapping everything set so
                // far.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }

    }

}
