using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ZenreTix.CRM.Rows
{
    ///<summary>
    ///Rows for the MailingTypeReservation Table. Also contains queries.
    ///See the class <see cref="TableRowsBase"/> for information on available properties.
    ///Used in conjunction with the class <see cref="MailingTypeReservationRow"/>.
    ///</summary>
    public class MailingTypeReservationRows : TableRowsBase
    {
        /// <summary>
        /// <see cref="MailingTypeReservationRow.MailingTypeReservationRowIdxBase"/>
        /// </summary>
        public abstract class MailingTypeReservationRowsIdx : MailingTypeReservationRow.MailingTypeReservationRowIdxBase
        {
            /// <summary>
            /// Do not call outside CRM assemblies.
            /// </summary>
            protected MailingTypeReservationRowsIdx()
            {
            }
        }

        public sealed class CustomSearch : MailingTypeReservationRowsIdx
        {
            /// <summary>
            /// Clients are allowed to create e.g. a new Restriction and assign it to Restriction below.
            /// But that is not necessary, if all that is wanted is an addition to the existing restrictions,
            /// because Restriction will be <b>And</b>ed to the existing restrictions in the class.
            /// </summary>
            private Restriction _restriction;

            /// <summary>
            /// Convinience property to have the Sorting done on query level and not on memory level
            /// </summary>
            private OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // The sort object is created once here and exposed through OrderBy, so callers add
                // sort columns to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Copies changes from the row to the database.
            /// Subclasses overriding this method must create new instances of rows and
            /// connect the to this idx before copying values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// The base query reads the restriction through this property, so null means no extra
            /// filter.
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
                // Assigning here discards any restrictions built up through RestrictionAnd or
                // RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>
            /// Encapsulates and-ing to the underlying restriction.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the right-hand side becomes the whole restriction
                // instead of being combined with null.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps the previous expression, so A, then B, then C gives ((A and B)
                // and C) in call order.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Encapsulates or-ing to the underlying restriction.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null rule as RestrictionAnd: the first restriction added is taken as it
                // stands.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Mixing And and Or calls groups strictly left to right, e.g. A, And B, Or C gives
                // ((A and B) or C).
                _restriction = _restriction.Or(rightHandSide);
            }

            ///<summary>
            ///Provides a sorting object that can be used to set the sorting order.
            ///</summary>
            ///<remarks>
            ///Sorting on the Query-level. Uses ORDER BY in SQL.
            ///</remarks>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
        }

        /// <summary>Internal use only.</summary>
        internal MailingTypeReservationRows(MailingTypeReservationRow.MailingTypeReservationRowIdxBase idx) : base(idx) { }
        /// <summary>Internal use only.</summary>
        internal MailingTypeReservationRows(MailingTypeReservationRow.MailingTypeReservationRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) { RowsLoad(tableRowHandlerFactory); }

        /// <summary>
        /// Executes whatToDo on all the rows in this collection.
        /// The rows are not returned in a specific order. You have to sort the collection yourself if you need a specific order before performing this action.
        /// </summary>
        /// <remarks>
        /// Example: rows.ForEach((row) => row.ToString());
        /// </remarks>
        public void ForEach(Action<MailingTypeReservationRow> whatToDo)
        {
            foreach (MailingTypeReservationRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Searches through all the rows in this collection and returns the first row that you can find that
        /// matches the supplied conditions. The rows are not returned in a specific order. You have to sort the collection yourself if you need a specific order before performing this action.
        /// </summary>
        /// <returns>First item found that matches supplied conditions. Returns null if no item is found.</returns>
        /// <remarks>
        /// Example: var row = rows.Find(row => 6 <= row.Age && row.Age <= 18), or var row = rows.Find(delegate(IRow row) { return 6 <= row.Age &&  row.Age <= 18; });
        /// </remarks>
        public MailingTypeReservationRow Find(Predicate<MailingTypeReservationRow> condition)
        {
            // Scans in stored order and stops at the first match; later matches are never tested.
            foreach (MailingTypeReservationRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// Creates a new collection of rows containing all the rows in this collection
        /// that matches the supplied conditions. Only object references are copied, not individual rows.
        /// The rows are not returned in a specific order. You have to sort the collection yourself if you need a specific order before performing this action.
        /// </summary>
        /// <remarks>
        /// Example: MyObjectRows subrows = rows.FindAll(row => 6 <= row.Age && row.Age <= 18), or var subrows = rows.FindAll(delegate(IRow row) { return 6 <= row.Age &&  row.Age <= 18; });
        /// </remarks> 
        public MailingTypeReservationRows FindAll(Predicate<MailingTypeReservationRow> condition)
        {
            // The result is built through the factory, so it is a separate collection holding the
            // same row objects.
            MailingTypeReservationRows rows = CreateNew();
            foreach (MailingTypeReservationRow row in _innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }

        /// <summary>
        /// <seealso cref="MailingTypeReservationRow.CreateNew"/>
        /// </summary>
        public static MailingTypeReservationRows CreateNew()
        {
            // Created through the class factory so a registered subclass can be returned; the cast
            // fails if the factory yields another type.
            return (MailingTypeReservationRows)ZenreTix.Factory.ClassFactory.Create(typeof(MailingTypeReservationRows));
        }

        ///<summary>
        ///See the class <see cref="CustomSearch"/> on how to use this method.
        ///</summary>
        public static MailingTypeReservationRows GetFromCustomSearch(CustomSearch query)
        {
            // This cast relies on a conversion defined for the search type; the search is turned
            // into rows at this point.
            MailingTypeReservationRows _MailingTypeReservationRowsResult = (MailingTypeReservationRows)query;
            return _MailingTypeReservationRowsResult;
        }

        /// <summary>
        /// Load goes through <see cref="MailingTypeReservationRow"/>.
        /// </summary>
        public static MailingTypeReservationRows GetFromReader(SoDataReader reader, MailingTypeReservationTableInfo tableInfo)
        {
            MailingTypeReservationRows rows = MailingTypeReservationRows.CreateNew();
            // Each Read advances the reader, so rows are added in reader order until it is
            // exhausted; an empty reader gives an empty collection.
            while (reader.Read())
                rows.Add(MailingTypeReservationRow.GetFromReader(reader, tableInfo));
            return rows;
        }

        /// <summary>
        /// Returns the row with the specified index.
        /// </summary>
        public new MailingTypeReservationRow this[int index] { get { return (MailingTypeReservationRow)_innerList[index]; } }
        /// <summary>
        /// Adds a row to this collection.
        /// </summary>
        public int Add(MailingTypeReservationRow row) { return base.Add(row); }          

        /// <summary>
        /// Adds rows to this collection.
        /// </summary>
        public MailingTypeReservationRows AddRange(IEnumerable<MailingTypeReservationRow> rows)
        {
            foreach (MailingTypeReservationRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Create a new row and add it to this collection.
        /// </summary>
        public MailingTypeReservationRow AddNew()
        {
            // CreateChild attaches the new row to the index before it is added here.
            MailingTypeReservationRow row = (MailingTypeReservationRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a row from this collection.
        /// </summary>
        public void Remove(MailingTypeReservationRow row) { base.Remove(row); }
        /// <summary>Internal use only.</summary>
        protected override TableRowBase CreateChild()
        {
            MailingTypeReservationRow row = (MailingTypeReservationRow)ZenreTix.Factory.ClassFactory.Create(typeof(MailingTypeReservationRow));
            // Without an index the row is returned exactly as the factory built it.
            if (_idx != null)
            {
                // Sentries are taken off before UpdateRow and put back afterwards, so copying the
                // index values into the row is not checked against them.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>Converts this collection to an array of MailingTypeReservationRow.</summary>
        public MailingTypeReservationRow[] ToArray()
        {
            // The typed overload yields an array of the row type; it throws if any stored item is
            // not a MailingTypeReservationRow.
            return (MailingTypeReservationRow[])_innerList.ToArray(typeof(MailingTypeReservationRow));
        }

        /// <summary>
        /// Returns a string concatenating up to 5 records in this collection.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            // The count comes first, so an empty collection gives just "0 :".
            b.AppendFormat("{0} :", this.Count);

            // At most five rows are listed to keep the text short; with 8 rows the result is the
            // count, five lines, then "...".
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                b.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            // The trailing "..." only appears when rows were left out.
            if (this.Count > 5)
                b.AppendFormat("{0}...", Environment.NewLine);

            return b.ToString();
        }
    }
}
