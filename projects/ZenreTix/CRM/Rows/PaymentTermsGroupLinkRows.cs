/*
 * Holds a typed list of PaymentTermsGroupLinkRow objects and the nested index classes that say how
 * to fetch and seed those rows. The static Get... methods build an index object, either a
 * payment-terms-id key, a group-id key or a free-form CustomSearch, and let its
 * ToPaymentTermsGroupLinkRowsAsync fill a new collection, while GetFromReaderAsync fills one
 * straight from an open reader. Collections are always obtained through ClassFactory rather than
 * the internal constructor. When the collection has an index in _idx, CreateChild stamps each new
 * row with that index's key, so rows made by AddNew already belong to the key the collection was
 * loaded for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class PaymentTermsGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// Internal, so application code goes through CreateNew or the Get... factories; the index
        /// is handed to the base class unchanged.
        /// </summary>
        internal PaymentTermsGroupLinkRows(PaymentTermsGroupLinkRow.PaymentTermsGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

        public void ForEach(Action<PaymentTermsGroupLinkRow> whatToDo)
        {
            foreach (PaymentTermsGroupLinkRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Scans in list order and returns the first match, or null when nothing matches or the
        /// list is empty.
        /// </summary>
        public PaymentTermsGroupLinkRow Find(Predicate<PaymentTermsGroupLinkRow> condition)
        {
            foreach (PaymentTermsGroupLinkRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        public PaymentTermsGroupLinkRows FindAll(Predicate<PaymentTermsGroupLinkRow> condition)
        {
            // The result comes from CreateNew, the same factory path as every other collection
            // here; rows keep their original order.
            PaymentTermsGroupLinkRows result = CreateNew();
            foreach (PaymentTermsGroupLinkRow row in _innerList)
                if (condition(row))
                    result.Add(row);
            return result;
        }

        /// <summary>
        /// This is the factory method for PaymentTermsGroupLinkRows to be used by the application.
        /// </summary>
        public static PaymentTermsGroupLinkRows CreateNew()
        {
            // The type is resolved by the class factory instead of being constructed directly, and
            // the factory's result is cast back to this type.
            return (ZenreTix.CRM.Rows.PaymentTermsGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.PaymentTermsGroupLinkRows));
        }

        /// <summary>
        /// This is the factory method for PaymentTermsGroupLinkRows which fills it from a custom search.
        /// </summary>
        public static async Task<PaymentTermsGroupLinkRows> GetFromCustomSearchAsync(PaymentTermsGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToPaymentTermsGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// This is the factory method for PaymentTermsGroupLinkRows which fills it based on the specified key values and the index IdxPaymentTermsId.
        /// </summary>
        public static async Task<PaymentTermsGroupLinkRows> GetFromIdxPaymentTermsIdAsync( System.Int32 paymentTermsId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Loads every link row whose PaymentTermsId equals the key, using the restriction
            // built by IdxPaymentTermsId.
            return await new PaymentTermsGroupLinkRows.IdxPaymentTermsId(paymentTermsId).ToPaymentTermsGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// This is the factory method for PaymentTermsGroupLinkRows which fills it based on the specified key values and the index IdxGroupId.
        /// </summary>
        public static async Task<PaymentTermsGroupLinkRows> GetFromIdxGroupIdAsync( System.Int32 groupId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Loads every link row whose GroupId equals the key, using the restriction built by
            // IdxGroupId.
            return await new PaymentTermsGroupLinkRows.IdxGroupId(groupId).ToPaymentTermsGroupLinkRowsAsync(cancellationToken);
        }
        /// <summary>
        /// This is the factory method for PaymentTermsGroupLinkRows which fills it from a reader.
        /// </summary>
        public async static Task<PaymentTermsGroupLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.PaymentTermsGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            PaymentTermsGroupLinkRows result = CreateNew();
            // Reads until ReadAsync returns false, building one row per record with tableInfo
            // mapping the columns; a reader with no records gives an empty collection.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(PaymentTermsGroupLinkRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Hides the base indexer so callers get the typed row; an index outside 0..Count-1 fails
        /// in the inner list.
        /// </summary>
        public new PaymentTermsGroupLinkRow this[int index] { get { return (PaymentTermsGroupLinkRow)_innerList[index]; } }

        public new int Add(PaymentTermsGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained; an empty sequence leaves the collection unchanged.
        /// </summary>
        public PaymentTermsGroupLinkRows AddRange(IEnumerable<PaymentTermsGroupLinkRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        public PaymentTermsGroupLinkRow AddNew()
        {
            // CreateChild, not the factory directly, so the new row already carries this
            // collection's index key before it is added.
            PaymentTermsGroupLinkRow t = (PaymentTermsGroupLinkRow)CreateChild();
            Add(t);
            return t;
        }

        public void Remove(PaymentTermsGroupLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            // Created through the class factory like the collection itself; without an index the
            // row is returned unstamped.
            PaymentTermsGroupLinkRow result = (ZenreTix.CRM.Rows.PaymentTermsGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.PaymentTermsGroupLinkRow));
            if (_idx != null)
            {
                // The row's sentries are taken off before UpdateRow writes the key fields and put
                // back afterwards, so they are not attached while the key is set.
                ZenreTix.CRM.Security.SentryCollection toBeCopied = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(toBeCopied);
            }
            return result;
        }

        public PaymentTermsGroupLinkRow[] ToArray()
        {
            // Copies the inner list into a new typed array; later changes to the collection do not
            // alter the array.
            return (PaymentTermsGroupLinkRow[])_innerList.ToArray(typeof(PaymentTermsGroupLinkRow));
        }

        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            // Output is the count, then at most five rows, one per line, then "..." when more
            // exist; with 7 rows you get "7 :", five row lines and a final "...".
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); ++i)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }
#region Index Classes

        /// <summary>
        /// Common base for the nested indexes; each subclass supplies the restriction used for
        /// loading and the key written into new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PaymentTermsGroupLinkRowsIdx : PaymentTermsGroupLinkRow.PaymentTermsGroupLinkRowIdxBase
        {
            protected PaymentTermsGroupLinkRowsIdx() : base() { }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxPaymentTermsId : PaymentTermsGroupLinkRowsIdx
        {
            private System.Int32 _paymentTermsId;

        public IdxPaymentTermsId(System.Int32 paymentTermsId)
            {
                _paymentTermsId = paymentTermsId;
            }

            public System.Int32 PaymentTermsId
            {
                get { return _paymentTermsId; }
                // Changing the key after construction raises OnIndexChanged; the constructor sets
                // the field without raising it.
                set { _paymentTermsId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                PaymentTermsGroupLinkRow row = (PaymentTermsGroupLinkRow)baseRow;
                // The cast throws InvalidCastException if any other row type is passed.
                row.PaymentTermsId = _paymentTermsId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Matches rows where the PaymentTermsId column equals the key, passed as a
                    // query parameter rather than inlined.
                    return TableInfo.PaymentTermsId.Equal(S.Parameter(_paymentTermsId));
                }
            }
        }



        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : PaymentTermsGroupLinkRowsIdx
        {
            private System.Int32 _groupId;

        public IdxGroupId(System.Int32 groupId)
            {
                _groupId = groupId;
            }

            public System.Int32 GroupId
            {
                get { return _groupId; }
                // Like PaymentTermsId above, a later change notifies through OnIndexChanged.
                set { _groupId = value; OnIndexChanged(); }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                PaymentTermsGroupLinkRow row = (PaymentTermsGroupLinkRow)baseRow;
                row.GroupId = _groupId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Matches rows where the GroupId column equals the key, passed as a query
                    // parameter.
                    return TableInfo.GroupId.Equal(S.Parameter(_groupId));
                }
            }
        }



        /// <summary>
        /// Search defined entirely by the caller's restriction and ordering; its UpdateRow writes
        /// nothing, so rows created under it get no key values.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PaymentTermsGroupLinkRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction    _restriction;
            private ZenreTix.Data.SQL.OrderBy        _orderBy;

            public CustomSearch()
            {
                // The order-by exists from construction and has no setter, so callers add sort
                // terms to OrderBy rather than replace it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Null until Restriction is set or one of the combine methods is called.
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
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
            /// The first call with no restriction adopts rightHandSide as is; later calls combine
            /// left to right, so RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) yields
            /// a.And(b).Or(c).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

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
