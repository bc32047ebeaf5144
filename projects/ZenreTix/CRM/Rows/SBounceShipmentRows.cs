/*
 * Holds SBounceShipmentRow objects in the base class's _innerList and offers typed lookup, add and
 * remove members over it. The static GetFrom methods build an index object and let it load the
 * matching rows. Such an object can be IdxShipmentId, IdxCustomerId or a CustomSearch, each
 * supplying a restriction that acts as the WHERE clause. When the collection was created for an
 * index, CreateChild copies the index's column values into each new row. As a result, rows added
 * through AddNew match the query that produced the collection.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Client;
using ZenreTix.Factory;
using ZenreTix.Internal.Sinkhole;
using ZenreTix.CRM.Security;
using ZenreTix.Text;
using ZenreTix.CRM.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class SBounceShipmentRows : TableRowsBase
    {
        /// <summary>
        /// The index is handed to the base class, which keeps it as _idx for CreateChild.
        /// </summary>
        internal SBounceShipmentRows(SBounceShipmentRow.SBounceShipmentRowIdxBase idx)
            : base(idx) { }

        /// <param name="whatToDo">Delegate method that takes 
        public void ForEach(Action<SBounceShipmentRow> whatToDo)
        {
            foreach (SBounceShipmentRow currentSBounceShipmentRow in _innerList)
            {
                whatToDo(currentSBounceShipmentRow);
            }
        }

        /// <param name="condition">A predicate that describes the conditions 
        public SBounceShipmentRow Find(Predicate<SBounceShipmentRow> condition)
        {
            foreach (SBounceShipmentRow currentSBounceShipmentRow in _innerList)
            {
                if (condition(currentSBounceShipmentRow))
                {
                    return currentSBounceShipmentRow;
                }
            }
            // Find returns the first row the predicate accepts, in list order, or null when none
            // does.
            return null;
        }

        /// <param name="condition">A predicate that describes the conditions 
        public SBounceShipmentRows FindAll(Predicate<SBounceShipmentRow> condition)
        {
            // The result holds the same row objects, not copies, so edits through either
            // collection affect both.
            SBounceShipmentRows newCollection = CreateNew();
            foreach (SBounceShipmentRow currentSBounceShipmentRow in _innerList)
            {
                if (condition(currentSBounceShipmentRow))
                {
                    newCollection.Add(currentSBounceShipmentRow);
                }
            }
            return newCollection;
        }

        public static SBounceShipmentRows CreateNew()
        {
            // Instances are made through ClassFactory by type rather than with new, and the result
            // is cast back.
            return (SBounceShipmentRows)ClassFactory.Create(typeof(SBounceShipmentRows));
        }

        public static async Task<SBounceShipmentRows> GetFromCustomSearchAsync(SBounceShipmentRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query object runs itself; this method only passes the token along.
            return await query.ToSBounceShipmentRowsAsync(cancellationToken);
        }

        public static async Task<SBounceShipmentRows> GetFromIdxShipmentIdAsync(Int32 shipmentId, CancellationToken cancellationToken = default)
        {
            // The index restricts ShipmentId to equal the given value, so the result holds every
            // row with that shipment id.
            SBounceShipmentRows.IdxShipmentId idx = new SBounceShipmentRows.IdxShipmentId(shipmentId);
            return await idx.ToSBounceShipmentRowsAsync(cancellationToken);
        }

        public static async Task<SBounceShipmentRows> GetFromIdxCustomerIdAsync(Int32 customerId, CancellationToken cancellationToken = default)
        {
            SBounceShipmentRows.IdxCustomerId idx = new SBounceShipmentRows.IdxCustomerId(customerId);
            return await idx.ToSBounceShipmentRowsAsync(cancellationToken);
        }

        public static async Task<SBounceShipmentRows> GetFromReaderAsync(SoDataReader reader, SBounceShipmentTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // The loop reads the reader to its end and does not close or dispose it, which is left
            // to the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(SBounceShipmentRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// This hides the base indexer to return the typed row. An index out of range throws from
        /// the inner list.
        /// </summary>
        public new SBounceShipmentRow this[Int32 index]
        {
            get
            {
                return (SBounceShipmentRow)_innerList[index];
            }
        }

        public Int32 Add(SBounceShipmentRow row)
        {
            return base.Add(row);
        }

        public SBounceShipmentRows AddRange(IEnumerable<SBounceShipmentRow> rows)
        {
            foreach (SBounceShipmentRow row in rows)
            {
                // AddRange calls base.Add per row and returns this, so calls can be chained.
                base.Add(row);
            }
            return this;
        }

        public SBounceShipmentRow AddNew()
        {
            // Creating the row through CreateChild fills in the index columns before the row joins
            // the list.
            SBounceShipmentRow newRow = (SBounceShipmentRow)CreateChild();
            Add(newRow);
            return newRow;
        }

        public void Remove(SBounceShipmentRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            SBounceShipmentRow row = (SBounceShipmentRow)ClassFactory.Create(typeof(SBounceShipmentRow));
            // If we are an indexed list we move our sentries to the added row
            if (_idx != null)
            {
                // The row's sentries are taken off while UpdateRow writes the index values and are
                // added back afterwards. The index assignment therefore happens with no sentries
                // attached.
                SentryCollection objSentries = RemoveSentriesFrom(row);

                _idx.UpdateRow(row);

                row.Sentries.Add(objSentries);
            }
            return row;
        }

        /// <summary>
        /// Returns the rows contained in this collection as a strongly typed array.
        /// </summary>
        public SBounceShipmentRow[] ToArray()
        {
            return (SBounceShipmentRow[])_innerList.ToArray(typeof(SBounceShipmentRow));
        }

        /// <remarks>
        /// Currently outputs 5 rows, not configurable
        /// </remarks>
        public override string ToString()
        {
            // For example, with 7 rows the text is "7 :", then five rows on their own lines, then
            // a line with "...".
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendFormat("{0} :", Count);

            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, (this[i]).ToString());
            }
            if (Count > 5)
            {
                stringBuilder.AppendFormat("{0}...", Environment.NewLine);
            }
            return stringBuilder.ToString();
        }

        #region Index class nested in collection
        
        [ExcludeFromCodeCoverage]
        public abstract class SBounceShipmentRowsIdx : SBounceShipmentRow.SBounceShipmentRowIdxBase
        {
            protected SBounceShipmentRowsIdx()
                : base() { }
        }

        /// <summary>
        /// Effectively a WHERE clause
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxShipmentId : SBounceShipmentRowsIdx
        {
            private Int32 _shipmentId;

            public IdxShipmentId(Int32 shipmentId)
                : base()
            {
                _shipmentId = shipmentId;
            }

            public Int32 ShipmentId
            {
                get
                {
                    return _shipmentId;
                }
                set
                {
                    _shipmentId = value;
                    // Changing the key notifies the base index through OnIndexChanged, which the
                    // constructor does not call.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// The row's ShipmentId is set to the index value, so a row created under this index
            /// satisfies its restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SBounceShipmentRow)baseRow).ShipmentId = _shipmentId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is sent as a parameter rather than written into the SQL text.
                    return TableInfo.ShipmentId.Equal(S.Parameter(_shipmentId));
                }
            }
        }

        /// <summary>
        /// Effectively a WHERE clause
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCustomerId : SBounceShipmentRowsIdx
        {
            private Int32 _customerId;

            public IdxCustomerId(Int32 customerId)
                : base()
            {
                _customerId = customerId;
            }

            public Int32 CustomerId
            {
                get
                {
                    return _customerId;
                }
                set
                {
                    _customerId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// This does the same as IdxShipmentId.UpdateRow, but for CustomerId.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SBounceShipmentRow)baseRow).CustomerId = _customerId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.CustomerId.Equal(S.Parameter(_customerId));
                }
            }
        }

        /// <summary>
        /// Effectively a WHERE clause
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SBounceShipmentRowsIdx
        {
            /// <summary>
            /// The restriction stays null until Restriction is set or one of the combine methods is
            /// called.
            /// </summary>
            private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // A fresh OrderBy is created at construction. Callers add sort terms to it through
                // the read-only OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This is empty because an arbitrary restriction gives no column values to copy into
            /// new rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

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
                    // Unlike the key setters of the other index classes, this setter does not call
                    // OnIndexChanged.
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

            /// <summary>
            /// The first call takes the argument as the whole restriction, and later calls AND it
            /// onto the existing one.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Calls combine from the left. RestrictionAnd(a), then RestrictionAnd(b), then
            /// RestrictionOr(c) builds (a AND b) OR c.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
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
