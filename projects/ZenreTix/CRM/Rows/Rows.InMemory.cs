/*
 * Converts password-rules data between database reads, insert statements and row objects, and
 * provides a typed in-memory collection of payment-terms rows with a custom search. Reading goes
 * from a select's reader columns into a record object. Writing goes from a record into an Insert
 * of parameterized field values, with an id drawn from Sequence when the record's id is zero.
 * PaymentTermsRows keeps its rows in the base class's inner list and casts them on the way out.
 * New rows come from ClassFactory, and an attached index may prefill them. CustomSearch builds up
 * a restriction and an order-by and exposes them through its overridden InnerRestriction and
 * InnerOrderBy properties.
 */
#pragma warning disable
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;
using ZenreTix.Services;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class PasswordRulesRecordDataExtensions
    {
        /// <summary>
        /// Rows are streamed one at a time as the reader advances. Passing select.Table.All
        /// requests every column that FromRecord reads. The EnumeratorCancellation attribute lets a
        /// token given through WithCancellation reach RecordsAsync.
        /// </summary>
        public static async IAsyncEnumerable<PasswordRulesRecordData> FromSelectAsync(this TargetedSelect<PasswordRulesTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            await foreach (TargetedDataRecord<PasswordRulesTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Each column is unboxed straight to int, so every column must hold a non-null int value
        /// or the cast throws.
        /// </summary>
        public static PasswordRulesRecordData FromRecord(this TargetedDataRecord<PasswordRulesTableInfo> record)
        {
            var recordTi = record.Table;
            return new()
            {
                PasswordRulesId = (int)record.Reader[recordTi.PasswordRulesId],
                Flags = (int)record.Reader[recordTi.Flags],
                MinCharacters = (int)record.Reader[recordTi.MinCharacters],
                MinNumbers = (int)record.Reader[recordTi.MinNumbers],
                MinLowercase = (int)record.Reader[recordTi.MinLowercase],
                MinUppercase = (int)record.Reader[recordTi.MinUppercase],
                MinSpecial = (int)record.Reader[recordTi.MinSpecial],
            };
        }
        /// <summary>
        /// This changes the record itself: once an id is assigned, the caller's record carries it
        /// after the call.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this PasswordRulesRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPasswordRulesTableInfo();
            var ins = S.NewInsert();
            // Zero means no id has been assigned yet. For example, an id of 0 becomes the next
            // sequence value, while an id of 12 stays 12.
            record.PasswordRulesId = record.PasswordRulesId != 0
                ? record.PasswordRulesId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.PasswordRulesId, S.Parameter(record.PasswordRulesId));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.MinCharacters, S.Parameter(record.MinCharacters));
            ins.FieldValuePairs.Add(ti.MinNumbers, S.Parameter(record.MinNumbers));
            ins.FieldValuePairs.Add(ti.MinLowercase, S.Parameter(record.MinLowercase));
            ins.FieldValuePairs.Add(ti.MinUppercase, S.Parameter(record.MinUppercase));
            ins.FieldValuePairs.Add(ti.MinSpecial, S.Parameter(record.MinSpecial));
            return ins;
        }

        /// <summary>
        /// This is the batch form of ToInsertAsync: it reserves ids for every zero-id record with a
        /// single Sequence call instead of one call per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PasswordRulesRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPasswordRulesTableInfo();
            var count = records.Count(r => r.PasswordRulesId == 0);
            // No sequence call is made when no record needs an id. The returned value is used as
            // the first of a run of consecutive ids.
            var nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The postfix increment hands out ids in order. For example, ids 0, 7, 0 with a
                // sequence result of 100 become 100, 7, 101.
                record.PasswordRulesId = record.PasswordRulesId == 0 ? nextId++ : record.PasswordRulesId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.PasswordRulesId, S.Parameter(record.PasswordRulesId));
                ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
                ins.FieldValuePairs.Add(ti.MinCharacters, S.Parameter(record.MinCharacters));
                ins.FieldValuePairs.Add(ti.MinNumbers, S.Parameter(record.MinNumbers));
                ins.FieldValuePairs.Add(ti.MinLowercase, S.Parameter(record.MinLowercase));
                ins.FieldValuePairs.Add(ti.MinUppercase, S.Parameter(record.MinUppercase));
                ins.FieldValuePairs.Add(ti.MinSpecial, S.Parameter(record.MinSpecial));
                // Inserts are produced lazily, so each record's id is written back only as the
                // enumeration reaches it.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's values without touching the database. A zero id stays zero until an
        /// insert is built.
        /// </summary>
        public static PasswordRulesRecordData ToRecordData(this PasswordRulesRow row)
        {
            return new()
            {
                PasswordRulesId = row.PasswordRulesId,
                Flags = row.Flags,
                MinCharacters = row.MinCharacters,
                MinNumbers = row.MinNumbers,
                MinLowercase = row.MinLowercase,
                MinUppercase = row.MinUppercase,
                MinSpecial = row.MinSpecial,
            };
        }

        /// <summary>
        /// This is the synchronous counterpart of FromSelectAsync and reads the same full column
        /// set.
        /// </summary>
        public static IEnumerable<PasswordRulesRecordData> FromSelect(this TargetedSelect<PasswordRulesTableInfo> select)
        {
            foreach (var record in select.Records(select.Table.All))
            {
                yield return record.FromRecord();
            }
        }
    }
}

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class PaymentTermsRows : TableRowsBase
    {
        /// <summary>
        /// The index handed to the base constructor is the one CreateChild checks before prefilling
        /// new rows.
        /// </summary>
        internal PaymentTermsRows(PaymentTermsRow.PaymentTermsRowIdxBase idx)
            : base(idx)
        {
        }
        public void ForEach(Action<PaymentTermsRow> whatToDo)
        {
            foreach (PaymentTermsRow row in _innerList)
                whatToDo(row);
        }
        /// <summary>
        /// Returns the first match in list order, or null when nothing matches or the list is
        /// empty.
        /// </summary>
        public PaymentTermsRow Find(Predicate<PaymentTermsRow> condition)
        {
            foreach (PaymentTermsRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }
        /// <summary>
        /// An empty or unmatched search returns an empty collection, not null.
        /// </summary>
        public PaymentTermsRows FindAll(Predicate<PaymentTermsRow> condition)
        {
            PaymentTermsRows MatchingRows = CreateNew();
            foreach (PaymentTermsRow row in _innerList)
            {
                if (condition(row))
                    MatchingRows.Add(row);
            }
            return MatchingRows;
        }
        /// <summary>
        /// The cast requires ClassFactory to return a PaymentTermsRows for this type; any other
        /// type makes it throw.
        /// </summary>
        public static PaymentTermsRows CreateNew()
        {
            return (PaymentTermsRows)ClassFactory.Create(typeof(PaymentTermsRows));
        }
        [ExcludeFromCodeCoverage]
        public abstract class PaymentTermsRowsIdx : PaymentTermsRow.PaymentTermsRowIdxBase
        {
            protected PaymentTermsRowsIdx() { }
        }
        /// <summary>
        /// The attribute generates a synchronous GetFromCustomSearch from this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PaymentTermsRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPaymentTermsRowsAsync(cancellationToken);
        }
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PaymentTermsRows.PaymentTermsRowsIdx
        {
            /// <summary>
            /// The order-by is created at construction, so OrderBy is never null. The restriction
            /// starts out null.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// The body is empty, so rows created under a custom search get no values prefilled
            /// from it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            private Restriction _restriction;
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            private OrderBy _orderBy;
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the restriction, and later calls wrap it. For example,
            /// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives
            /// a.Or(b).And(c), grouped left to right.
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
        /// <summary>
        /// Reads until ReadAsync returns false. The reader is not closed here, so the caller still
        /// owns it.
        /// </summary>
        public static async Task<PaymentTermsRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, PaymentTermsTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            PaymentTermsRows result = PaymentTermsRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(PaymentTermsRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        [ExcludeFromCodeCoverage]
        public PaymentTermsRow this[int index]
        {
            get
            {
                return (PaymentTermsRow)this._innerList[index];
            }
        }
        public int Add(PaymentTermsRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Returns this collection so calls can be chained. An empty sequence leaves the collection
        /// unchanged.
        /// </summary>
        public PaymentTermsRows AddRange(IEnumerable<PaymentTermsRow> rows)
        {
            foreach (PaymentTermsRow row in rows)
                base.Add(row);
            return this;
        }
        /// <summary>
        /// The row is built through CreateChild, so any index prefill is applied before the row is
        /// appended.
        /// </summary>
        public PaymentTermsRow AddNew()
        {
            PaymentTermsRow row = (PaymentTermsRow)CreateChild();
            base.Add(row);
            return row;
        }
        public void Remove(PaymentTermsRow row)
        {
            base.Remove(row);
        }
        /// <summary>
        /// When an index is attached, the child's sentries are taken off while UpdateRow fills it
        /// and are put back afterward.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            PaymentTermsRow child = (PaymentTermsRow)ClassFactory.Create(typeof(PaymentTermsRow));
            if (_idx != null)
            {
                ZenreTix.CRM.Security.SentryCollection Hold = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(Hold);
            }
            return (TableRowBase)child;
        }
        public PaymentTermsRow[] ToArray()
        {
            // The inner list's typed ToArray returns a PaymentTermsRow array in list order.
            return (PaymentTermsRow[])this._innerList.ToArray(typeof(PaymentTermsRow));
        }
        /// <summary>
        /// Shows the count and at most five rows. For example, 7 rows print "7 :", then five row
        /// lines, then "...".
        /// </summary>
        public override string ToString()
        {

            StringBuilder s = new StringBuilder();
            s.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                s.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                s.AppendFormat("{0}...", Environment.NewLine);
            return s.ToString();
        }
    }
}
#pragma warning restore
