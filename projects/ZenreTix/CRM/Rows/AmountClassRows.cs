using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Linq;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed collection of AmountClassRow over the base row list, with lookup, filtering and
    /// factory methods that load rows by index or custom search.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class AmountClassRows : TableRowsBase
    {
        #region constructor(s)
        internal AmountClassRows(AmountClassRow.AmountClassRowIdxBase idx)
            : base(idx)
        { }
        #endregion
        #region Custom functions

        public void ForEach(Action<AmountClassRow> whatToDo)
        {
            foreach (AmountClassRow form in _innerList)
            {
                whatToDo(form);
            }
        }

        /// <summary>
        /// Returns the first matching row in list order, or null when none matches or the
        /// collection is empty.
        /// </summary>
        public AmountClassRow Find(Predicate<AmountClassRow> condition)
        {
            foreach (AmountClassRow form in _innerList)
            {
                if (condition(form))
                {
                    return form;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection holding the same row objects, not copies, so changes to a
        /// found row also show in this collection.
        /// </summary>
        public AmountClassRows FindAll(Predicate<AmountClassRow> condition)
        {
            AmountClassRows retVal = CreateNew();
            foreach (AmountClassRow form in _innerList)
            {
                if (condition(form))
                {
                    retVal.Add(form);
                }
            }
            return retVal;
        }

        // [ Create factory function ]---------------------------------------
        /// <summary>
        /// Obtain a new ZenreTix.CRM.Row.AmountClassRows from the CreationBroker.
        /// </summary>
        /// <returns>A new empty ZenreTix.CRM.Row.AmountClassRows.AmountClassRows</returns>
        public static AmountClassRows CreateNew()
        {
            return (AmountClassRows)ClassFactory.Create(typeof(AmountClassRows));
        }

        // [ GetFromCustomSearch factory function ]--------------------------

        /// <summary>
        /// Factory method for obtaining an AmountClassRows from a custom search.
        /// </summary>
        /// <param name="query">The object containing the needed restrictions and order bys.</param>
        /// <returns>A ZenreTix.CRM.Rows.AmountClassRows that is populated from the given custom search.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AmountClassRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query's restriction and order by decide which rows are loaded and in what order.
            return await query.ToAmountClassRowsAsync(cancellationToken);
        }

        // [ GetFromIdx factory functions ]----------------------------------
        /// <summary>
        /// Factory function to get ZenreTix.CRM.Rows.AmountClassRows from an index.
        /// </summary>
        /// <param name="amountFrom">
        ///   Indexed: ZenreTix.CRM.Data.AmountClassTableInfo.AmountFrom
        /// </param>
        /// <returns>
        ///   ZenreTix.CRM.Rows.AmountClassRows that match the given index values.
        /// </returns>
        public static async Task<AmountClassRows> GetFromIdxAmountFromAsync(double amountFrom, CancellationToken cancellationToken = default)
        {
            // Matching uses equality on a double column, so only rows with exactly this stored
            // value are returned.
            return await new IdxAmountFrom(amountFrom).ToAmountClassRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Factory function to get ZenreTix.CRM.Rows.AmountClassRows from an index.
        /// </summary>
        /// <param name="amountTo">
        ///   Indexed: ZenreTix.CRM.Data.AmountClassTableInfo.AmountTo
        /// </param>
        /// <returns>
        ///   ZenreTix.CRM.Rows.AmountClassRows that match the given index values.
        /// </returns>
        public static async Task<AmountClassRows> GetFromIdxAmountToAsync(double amountTo, CancellationToken cancellationToken = default)
        {
            return await new IdxAmountTo(amountTo).ToAmountClassRowsAsync(cancellationToken);
        }

        // [ GetFromReader factory function ]-------------------------------------------
        /// <summary>
        /// Factory function to create a new ZenreTix.CRM.Rows.AmountClassRows, and
        /// if there are any rows in the reader, create new's and add them.
        /// </summary>
        public static async Task<AmountClassRows> GetFromReaderAsync(SoDataReader reader, AmountClassTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // An empty reader yields an empty collection, not null.
            AmountClassRows result = CreateNew();
            // Rows are built one per reader row in reader order; the reader is not closed here.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(AmountClassRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #endregion


        #region Data and Other Member Accessors
        /// <summary>
        /// Indexer on int.
        /// </summary>
        public AmountClassRow this[int index]
        {
            get
            {
                // Throws on an index outside 0 to Count - 1.
                return (AmountClassRow)_innerList[index];
            }
        }

        /// <summary>
        /// Adds the given ZenreTix.CRM.Rows.AmountClassRow to the ZenreTix.CRM.Rows.AmountClassRows
        /// collection, and returns the index for that row within the collection.
        /// </summary>
        public int Add(AmountClassRow row)
        {
            return base.Add(row);
        }

        /// <summary>Add the collection of rows to the collection.</summary>
        /// <param name="rows">The collection of rows to add.</param>
        public AmountClassRows AddRange(IEnumerable<AmountClassRow> rows)
        {
            foreach (AmountClassRow row in rows)
            {
                Add(row);
            }
            return this;
        }

        /// <summary>
        /// Adds a new ZenreTix.CRM.Rows.AmountClassRow with values from the row belonging to the
        /// current index position of the builder, to the collection.
        /// </summary>
        /// <returns>A new ZenreTix.CRM.Rows.AmountClassRow that is a duplicate of the current row.</returns>
        public AmountClassRow AddNew()
        {
            // CreateChild fills the index values into the new row, so a row added here already
            // matches the index the collection was loaded with.
            AmountClassRow row = (AmountClassRow)CreateChild();
            Add(row);
            return row;
        }

        /// <summary>
        /// Removes the given row from the ZenreTix.CRM.Rows.AmountClassRows collection.
        /// </summary>
        public void Remove(AmountClassRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Create a new ZenreTix.CRM.Rows.AmountClassRow.AmountClassRow with all default values.
        /// If in edit mode, this new ZenreTix.CRM.Rows.AmountClassRow will be a replacement for the
        /// ZenreTix.CRM.Rows.AmountClassRow returned by Rows.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            // When the collection was loaded from an index, the new row takes that index's values.
            AmountClassRow child = (AmountClassRow)ClassFactory.Create(typeof(AmountClassRow));
            if (_idx != null)
            {
                // The sentries are taken off while the index writes its values and put back
                // afterward, so those writes are not checked by them.
                SentryCollection sentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(sentries);
            }
            return child;
        }

        /// <summary>
        /// Converts the ZenreTix.CRM.Rows.AmountClassRows to a ZenreTix.CRM.Rows.AmountClassRow[].
        /// Returns the result.
        /// </summary>
        public AmountClassRow[] ToArray()
        {
            // Copies the list into a typed array; later changes to the collection do not show in
            // it.
            return (AmountClassRow[])_innerList.ToArray(typeof(AmountClassRow));
        }

        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", this.Count);

            // Only the first five rows are listed to keep the text short; an ellipsis line marks
            // that more exist.
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (this.Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }

            return sb.ToString();
        }
        #endregion

        #region Indexation

        /// <summary>
        /// Base for the indexes and custom search that load AmountClassRows; each supplies the
        /// restriction for the select and the values set on new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AmountClassRowsIdx : AmountClassRow.AmountClassRowIdxBase
        {
            protected AmountClassRowsIdx() { }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxAmountFrom : AmountClassRowsIdx
        {
            private double _amountFrom;
            public IdxAmountFrom(double amountFrom)
            {
                _amountFrom = amountFrom;
            }
            public double AmountFrom
            {
                get { return _amountFrom; }
                set
                {
                    _amountFrom = value;
                    // Changing the value after creation signals that the index has changed, so
                    // anything built on the old value can react.
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// New rows created under this index get its AmountFrom, so they would be found again
            /// by the same lookup.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((AmountClassRow)baseRow).AmountFrom = _amountFrom;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.AmountFrom.Equal(S.Parameter(_amountFrom));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxAmountTo : AmountClassRowsIdx
        {
            private double _amountTo;
            public IdxAmountTo(double amountTo)
            {
                _amountTo = amountTo;
            }
            public double AmountTo
            {
                get { return _amountTo; }
                set
                {
                    _amountTo = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// New rows created under this index get its AmountTo, so they would be found again by
            /// the same lookup.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((AmountClassRow)baseRow).AmountTo = _amountTo;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.AmountTo.Equal(S.Parameter(_amountTo));
                }
            }
        }

        /// <summary>
        /// Class to holds a default search query for the AmountClassRows
        /// The name is CustomSearch to avoid confusion with the usual one here.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AmountClassRowsIdx
        {
            /// <summary>
            /// Null until a restriction is set or added, which leaves the search with no
            /// restriction of its own.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Public constructor for CustomSearch
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no fixed column values, so new rows are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Access to the Restriction part in the query.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Access to the OrderBy part in the query.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds a restriction by ANDing the new restriction with any existing
            /// restrictions in Restriction if any exist.
            /// </summary>
            /// <param name="rightHandSide">The new restriction to add.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction, so there is nothing
                // to combine with yet.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the existing restriction, so a mix of And and Or calls is
                    // grouped in call order: A, then Or B, then And C gives (A or B) and C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Adds a restriction by ORing the new restriction with any existing
            /// restrictions in Restriction if any exist.
            /// </summary>
            /// <param name="rightHandSide">The new restriction to add.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction, whether it is added
                // by And or Or.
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

    }
}
