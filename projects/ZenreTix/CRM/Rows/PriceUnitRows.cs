using System;
using System.Collections;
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
using ZenreTix.Services;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///  Create and Manipulate PriceUnitRows Objects
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PriceUnitRows : TableRowsBase
    {
        #region Constructor

        /// <summary>
        /// Internal so that instances come from CreateNew through the class factory; the index
        /// given here is used by CreateChild to set up new rows.
        /// </summary>
        internal PriceUnitRows(PriceUnitRow.PriceUnitRowIdxBase idx) :
            base(idx)
        {
        }

        #endregion

        #region Index classes

        /// <summary>
        /// Abstract base class for all query implementations as custom search, etc.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PriceUnitRowsIdx : PriceUnitRow.PriceUnitRowIdxBase
        {
            /// <summary>
            /// Create new custom search
            /// </summary>
            protected PriceUnitRowsIdx()
            {
            }
        }

        /// <summary>
        /// Represents a custom search on the PriceUnit table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriceUnitRowsIdx
        {
            /// <summary>
            /// get the restriction for this CustomSearch.
            /// </summary>
            private Restriction _restriction;

            /// <summary>
            /// get orderby for this CustomSearch.
            /// </summary>
            private OrderBy _orderBy;

            /// <summary>
            /// Create new custom search
            /// </summary>
            public CustomSearch()
            {
                // The order by is created up front and has no setter, so callers add sort terms to
                // this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Update row empty.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            /// <summary>
            /// Returns the restriction
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;

            /// <summary>
            /// Returns the order by
            /// </summary>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Accesses the restriction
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

            /// <summary>
            /// Accesses the orderby
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Sets up a restriction that has to be both true
            /// </summary>
            /// <param name="rightHandSide">what the resriction is ANDed with</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction becomes the whole condition, since there is nothing yet to
                // combine it with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Conditions are combined left to right as they arrive, so calling And and Or
                    // in turn nests the earlier result on the left; the order of calls decides the
                    // grouping.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Sets up a restriction that either can be true
            /// </summary>
            /// <param name="rightHandSide">what the resriction is ORed with</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first restriction becomes the whole condition, as in RestrictionAnd.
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
        #endregion

        #region ForEach
        /// <summary>
        /// Iterates over all PriceUnitRows and performs given procedure
        /// </summary>
        public void ForEach(Action<PriceUnitRow> whatToDo)
        {
            //foreach...
            foreach (PriceUnitRow row in _innerList)
            {
                whatToDo(row); //here action is taken
            }
        }
        #endregion

        #region Find methods
        /// <summary>
        /// Searches for the specified condition
        /// </summary>
        /// <param name="condition">"Method that defines the conditions from the objects to search for"</param>
        /// <returns>The first row from the collection which matches the specified conditions. 
        /// The row is an empty reference if no rows matches the conditions.</returns>
        public PriceUnitRow Find(Predicate<PriceUnitRow> condition)
        {
            //foreach...
            foreach (PriceUnitRow row in _innerList)
            {
                // Rows are tested in list order, so the earliest match is returned.
                if (condition(row))
                {
                    return row;
                }
            }
            // Null, not an exception, means that no row matched.
            return null;
        }

        /// <summary>
        /// Retrieves all rows that match the condition defined by the received predicate
        /// </summary>
        /// <param name="condition">"Method that defines the conditions from the objects to search for"</param>
        public PriceUnitRows FindAll(Predicate<PriceUnitRow> condition)
        {
            // The result is built through the factory and holds the same row objects as this list,
            // not copies.
            PriceUnitRows returnList = CreateNew();

            //foreach...
            foreach (PriceUnitRow row in _innerList)
            {
                //if there is a match...
                if (condition(row))
                {
                    returnList.Add(row);
                }
            }
            return returnList;
        }
        #endregion

        #region Static Factory Methods
        /// <summary>
        /// Create new PriceUnitRows in the SO class system. Call this method instead of 'new PriceUnitRows()'.
        /// </summary>
        public static new PriceUnitRows CreateNew()
        {
            // Goes through the class factory so that a registered subclass can be created instead
            // of this type.
            return (PriceUnitRows)ClassFactory.Create(typeof(PriceUnitRows));
        }

        /// <summary>
        /// Executes named query.
        /// </summary>
        /// <param name="query">includes all query parameters to be used in nased query.</param>
        public static async Task<PriceUnitRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPriceUnitRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Read PriceUnitRows from a SoDataReader.
        /// </summary>
        /// <param name="reader">SoDataReader to read from.</param>
        /// <param name="tableInfo">tableInfo instance</param>
        public static async Task<PriceUnitRows> GetFromReaderAsync(SoDataReader reader, PriceUnitTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            PriceUnitRows result = CreateNew();

            // Reads to the end of the reader; a reader with no rows gives an empty collection, not
            // null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(PriceUnitRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }
        #endregion

        #region Strongly-typed Add method
        /// <summary>
        /// Get item at index
        /// </summary>
        public new PriceUnitRow this[int index] => (PriceUnitRow)_innerList[index];


        /// <summary>
        /// Add a PriceUnitRow to the list
        /// </summary>
        public int Add(PriceUnitRow row)
        {
            // Typed wrapper around the base Add, so only PriceUnitRow instances go in through this
            // method.
            return base.Add(row);
        }

        /// <summary>
        /// Add a PriceUnitRow to the list
        /// </summary>
        public PriceUnitRows AddRange(IEnumerable<PriceUnitRow> rows)
        {
            // Returns this collection so that calls can be chained.
            foreach (var row in rows)
            {
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// Add a new PriceUnitRow to the list. properties in row is not initialized.
        /// </summary>
        public new PriceUnitRow AddNew()
        {
            // CreateChild sets up the row from the index when one is present, so the new row may
            // not be entirely blank.
            PriceUnitRow row = (PriceUnitRow)CreateChild();
            Add(row);

            return row;

        }
        #endregion

        #region Strongly-typed Remove method

        /// <summary>
        /// Removes the specified value in the PriceUnitRows.
        /// </summary>
        public new void Remove(PriceUnitRow row)
        {
            base.Remove(row);
        }
        #endregion

        #region Child building methods
        /// <summary>
        /// <p>Creates a new child.</p>
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            // Created through the class factory, as the collection itself is, so a registered
            // subclass can be used.
            PriceUnitRow priceUnitRow = (PriceUnitRow)ClassFactory.Create(typeof(PriceUnitRow));

            //If the index has been initialized...
            if (_idx != null)
            {
                //...use index to initialize row object

                //Remove Security rows so that we can update only real PriceUnit rows
                SentryCollection sentries = RemoveSentriesFrom(priceUnitRow);

                //Update only rows
                this._idx.UpdateRow(priceUnitRow);

                //and then add the security rows back
                priceUnitRow.Sentries.Add(sentries);
            }

            return priceUnitRow;
        }
        #endregion

        #region Conversion methods
        /// <summary>
        /// ToArray method
        /// </summary>
        /// <returns>PriceUnitRow[]</returns>
        public new PriceUnitRow[] ToArray()
        {
            // Fails with a cast error if the inner list holds anything other than PriceUnitRow.
            return (PriceUnitRow[])_innerList.ToArray(typeof(PriceUnitRow));
        }
        #endregion

        #region To-string methods
        /// <summary>
        /// Returns a brief description of this object 
        /// </summary>
        /// <returns>Returns a brief description the 5 first elements of this object</returns>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // Output starts with the total count, then up to five rows on separate lines, then an
            // ellipsis line if there are more; for eight rows that is the count, five rows and the
            // ellipsis.
            str.AppendFormat("{0} :", Count);

            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                str.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                str.AppendFormat("{0}...", System.Environment.NewLine);
            }

            return str.ToString();
        }
        #endregion
    }
}
