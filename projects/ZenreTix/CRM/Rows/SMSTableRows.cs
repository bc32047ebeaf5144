/*
 * Converts rows of the SMS table between data readers, a plain field class and parameterised
 * inserts, and provides a typed row collection with a search object for the SmsHysteria table.
 * SmsRecordData holds one row's columns as public fields. Extension methods fill it from a
 * TargetedDataRecord or an SmsRow and turn it back into Insert statements, drawing missing ids
 * from Sequence. SmsHysteriaRows wraps the base class's _innerList with typed lookup, add and
 * remove, and creates children through ClassFactory; when an index object is set, that object
 * updates each new row. CustomSearch builds up a restriction and order by, and
 * GetFromCustomSearchAsync passes it to query.ToSmsHysteriaRowsAsync to load rows.
 */
namespace ZenreTix.CRM.Rows
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Data;
    using ZenreTix.Factory;
    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// One field per SMS table column, in the same order the readers and insert builders use. SmsId
    /// defaults to 0, which both insert builders treat as "not yet assigned". The other id fields
    /// default to -1, strings to empty, and DeliveredAt to DateTime.MinValue.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SmsRecordData
    {
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public int SmsId;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public string SmsText = string.Empty;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public int OutboxId = -1;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public string ReferenceKey = string.Empty;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public string SessionKey = string.Empty;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public string DeliveryStatus = string.Empty;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public string DeliveryStatusDesc = string.Empty;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public string DeliveryExtStatus = string.Empty;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public string DeliveryExtStatusDesc = string.Empty;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public System.DateTime DeliveredAt = System.DateTime.MinValue;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public int ShipmentId = -1;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public int CustomerId = -1;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public int MessageId = -1;
        /// <summary>
        /// Generated Documentation
        /// </summary>
        public int OutgoingMessageId = -1;
    }

    /// <summary>
    /// Mapping helpers between SMS table records, SmsRow, SmsRecordData and Insert statements.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SmsRecordDataExtensions
    {
        /// <summary>
        /// Returns an IAsyncEnumerable of the records from the select.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SmsRecordData> FromSelectAsync(this TargetedSelect<SmsTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All makes the reader return every column that FromRecord
            // indexes. The query is deferred, so nothing is read until the result is enumerated.
            return
                from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
                select record.FromRecord();
        }

        /// <summary>
        /// Returns the record as an instance of SmsRecordData.
        /// </summary>
        public static SmsRecordData FromRecord(this TargetedDataRecord<SmsTableInfo> record)
        {
            SmsTableInfo ti = record.Table;
            // Each reader value is cast straight to the field's type, with no handling for null or
            // differently typed column values.
            return new SmsRecordData
            {
                SmsId = (int)record.Reader[ti.SmsId],
                SmsText = (string)record.Reader[ti.SmsText],
                OutboxId = (int)record.Reader[ti.OutboxId],
                ReferenceKey = (string)record.Reader[ti.ReferenceKey],
                SessionKey = (string)record.Reader[ti.SessionKey],
                DeliveryStatus = (string)record.Reader[ti.DeliveryStatus],
                DeliveryStatusDesc = (string)record.Reader[ti.DeliveryStatusDesc],
                DeliveryExtStatus = (string)record.Reader[ti.DeliveryExtStatus],
                DeliveryExtStatusDesc = (string)record.Reader[ti.DeliveryExtStatusDesc],
                DeliveredAt = (System.DateTime)record.Reader[ti.DeliveredAt],
                ShipmentId = (int)record.Reader[ti.ShipmentId],
                CustomerId = (int)record.Reader[ti.CustomerId],
                MessageId = (int)record.Reader[ti.MessageId],
                OutgoingMessageId = (int)record.Reader[ti.OutgoingMessageId]
            };
        }

        /// <summary>
        /// Generates an insert from the the record that you can pass to your connection.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this SmsRecordData record, CancellationToken cancellationToken = default)
        {
            // The table info supplies the column objects used as insert keys and the table that
            // Sequence draws ids from.
            SmsTableInfo ti = TablesInfo.GetSmsTableInfo();
            Insert ins = S.NewInsert();

            // An SmsId of 0 is replaced by the next sequence value, which is written back into the
            // record so the caller sees the assigned id. For example, a record with SmsId 0 gets
            // whatever value the sequence returns, while one with 12, or with a negative value,
            // keeps it.
            record.SmsId = record.SmsId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SmsId;
            // Every column is added as a parameter, so the insert always writes all fourteen
            // columns, including the default -1 ids and the MinValue date.
            ins.FieldValuePairs.Add(ti.SmsId, S.Parameter(record.SmsId));
            ins.FieldValuePairs.Add(ti.SmsText, S.Parameter(record.SmsText));
            ins.FieldValuePairs.Add(ti.OutboxId, S.Parameter(record.OutboxId));
            ins.FieldValuePairs.Add(ti.ReferenceKey, S.Parameter(record.ReferenceKey));
            ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(record.SessionKey));
            ins.FieldValuePairs.Add(ti.DeliveryStatus, S.Parameter(record.DeliveryStatus));
            ins.FieldValuePairs.Add(ti.DeliveryStatusDesc, S.Parameter(record.DeliveryStatusDesc));
            ins.FieldValuePairs.Add(ti.DeliveryExtStatus, S.Parameter(record.DeliveryExtStatus));
            ins.FieldValuePairs.Add(ti.DeliveryExtStatusDesc, S.Parameter(record.DeliveryExtStatusDesc));
            ins.FieldValuePairs.Add(ti.DeliveredAt, S.Parameter(record.DeliveredAt));
            ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
            ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
            ins.FieldValuePairs.Add(ti.OutgoingMessageId, S.Parameter(record.OutgoingMessageId));
            return ins;
        }

        /// <summary>
        /// Batch form of ToInsertAsync that makes at most one sequence call for all records that
        /// lack an id.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SmsRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            SmsTableInfo ti = TablesInfo.GetSmsTableInfo();
            // records is enumerated here and again in the loop below, so it must yield the same
            // objects both times for the counted ids to match the records that receive them.
            int notSet = records.Count(r => r.SmsId == 0);
            // The returned value is used as the first id of a block of notSet consecutive ids. For
            // example, ids 0, 40, 0 give notSet 2; if the call returns 100, the first record gets
            // 100, the third gets 101 and the second keeps 40. No sequence call is made when every
            // id is already set.
            int nextId = notSet <= 0 ? 0 : await Sequence.GetNextAsync(ti, notSet, cancellationToken);

            foreach (SmsRecordData record in records)
            {
                // Post-increment hands out the current value and then advances it for the next
                // unset record.
                record.SmsId = record.SmsId == 0 ? nextId++ : record.SmsId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SmsId, S.Parameter(record.SmsId));
                ins.FieldValuePairs.Add(ti.SmsText, S.Parameter(record.SmsText));
                ins.FieldValuePairs.Add(ti.OutboxId, S.Parameter(record.OutboxId));
                ins.FieldValuePairs.Add(ti.ReferenceKey, S.Parameter(record.ReferenceKey));
                ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(record.SessionKey));
                ins.FieldValuePairs.Add(ti.DeliveryStatus, S.Parameter(record.DeliveryStatus));
                ins.FieldValuePairs.Add(ti.DeliveryStatusDesc, S.Parameter(record.DeliveryStatusDesc));
                ins.FieldValuePairs.Add(ti.DeliveryExtStatus, S.Parameter(record.DeliveryExtStatus));
                ins.FieldValuePairs.Add(ti.DeliveryExtStatusDesc, S.Parameter(record.DeliveryExtStatusDesc));
                ins.FieldValuePairs.Add(ti.DeliveredAt, S.Parameter(record.DeliveredAt));
                ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));
                ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
                ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
                ins.FieldValuePairs.Add(ti.OutgoingMessageId, S.Parameter(record.OutgoingMessageId));
                // Inserts are produced lazily, so ids are assigned only as the consumer iterates,
                // and records after the point where iteration stops keep SmsId 0.
                yield return ins;
            }
        }
        /// <summary>
        /// Returns row as data record.
        /// </summary>
        public static SmsRecordData ToRecordData(this SmsRow row)
        {
            // Field-by-field copy; the new object shares only the string references with the row.
            return new SmsRecordData
            {
                SmsId = row.SmsId,
                SmsText = row.SmsText,
                OutboxId = row.OutboxId,
                ReferenceKey = row.ReferenceKey,
                SessionKey = row.SessionKey,
                DeliveryStatus = row.DeliveryStatus,
                DeliveryStatusDesc = row.DeliveryStatusDesc,
                DeliveryExtStatus = row.DeliveryExtStatus,
                DeliveryExtStatusDesc = row.DeliveryExtStatusDesc,
                DeliveredAt = row.DeliveredAt,
                ShipmentId = row.ShipmentId,
                CustomerId = row.CustomerId,
                MessageId = row.MessageId,
                OutgoingMessageId = row.OutgoingMessageId
            };
        }

        /// <summary>
        /// Returns an IEnumerable of the records from the select.
        /// </summary>
        public static IEnumerable<SmsRecordData> FromSelect(this TargetedSelect<SmsTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, also requesting every column and
            // deferring execution.
            return
                from record in @select.Records(@select.Table.All)
                select record.FromRecord();
        }
    }

    /// <summary>
    /// Typed collection of SmsHysteriaRow over TableRowsBase; every typed member reads or writes
    /// the inherited _innerList and casts its items.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SmsHysteriaRows : TableRowsBase
    {
        /// <summary>
        /// The index object is handed to the base class and used later by CreateChild to prepare
        /// new rows.
        /// </summary>
        internal SmsHysteriaRows(SmsHysteriaRow.SmsHysteriaRowIdxBase idx) : base(idx) { }


        public void ForEach(System.Action<SmsHysteriaRow> whatToDo)
        {
            // Visits rows in list order; the action must not add or remove rows while the loop
            // runs.
            foreach (SmsHysteriaRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first row matching the predicate.
        /// </summary>
        public SmsHysteriaRow Find(System.Predicate<SmsHysteriaRow> condition)
        {
            // Returns the first match in list order, or null when none matches or the list is
            // empty.
            foreach (SmsHysteriaRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }

        /// <summary>
        /// Finds all entries in this list that match the predicate.
        /// </summary>
        public SmsHysteriaRows FindAll(System.Predicate<SmsHysteriaRow> condition)
        {
            // The result holds the same row objects, not copies, so changes through either
            // collection are visible in both.
            SmsHysteriaRows rows = CreateNew();

            foreach (SmsHysteriaRow row in _innerList)
                if (condition(row))
                    rows.Add(row);

            return rows;
        }

        /// <summary>
        /// Creates an empty SmsHysteriaRows object.
        /// The rows are returned fully populated after calling SmsHysteriaRows.Save()
        /// </summary>
        public static SmsHysteriaRows CreateNew()
        {
            // Built through ClassFactory and cast, so the factory must return an SmsHysteriaRows
            // or the cast throws.
            return (SmsHysteriaRows)ClassFactory.Create(typeof(SmsHysteriaRows));
        }


        public static async Task<SmsHysteriaRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loading is delegated entirely to the query's own conversion method.
            return await query.ToSmsHysteriaRowsAsync(cancellationToken);
        }

        public static async Task<SmsHysteriaRows> GetFromReaderAsync(SoDataReader reader, SmsHysteriaTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // Starts empty, so a reader with no remaining rows yields an empty collection.
            var result = CreateNew();

            // Reads until the reader is exhausted; the reader is left open here, so closing it
            // stays with the caller.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(SmsHysteriaRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Gets the SmsHysteriaRow at index.
        /// </summary>
        public new SmsHysteriaRow this[int index]
        {
            // Hides the base indexer to return the typed row; this is read-only.
            get { return (SmsHysteriaRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a new row of type SmsHysteriaRow to this collection.
        /// </summary>
        public int Add(SmsHysteriaRow row)
        {
            // Returns whatever index the base Add reports.
            return base.Add(row);
        }

        /// <summary>
        /// Adds all the rows to the collection.
        /// </summary>
        public SmsHysteriaRows AddRange(IEnumerable<SmsHysteriaRow> rows)
        {
            // Uses base.Add directly and returns this so calls can be chained.
            foreach (SmsHysteriaRow row in rows)
                base.Add(row);

            return this;
        }

        /// <summary>
        /// Adds a new row of type SmsHysteriaRow to this collection.
        /// </summary>
        public SmsHysteriaRow AddNew()
        {
            // Goes through CreateChild so that the index object, when present, prepares the row
            // before it joins the list.
            SmsHysteriaRow row = (SmsHysteriaRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes the row from this collection.
        /// </summary>
        public void Remove(SmsHysteriaRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates the row through ClassFactory; the index step runs only when an index object was
        /// supplied.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            SmsHysteriaRow row = (SmsHysteriaRow)ClassFactory.Create(typeof(SmsHysteriaRow));

            if (_idx != null)
            {
                // The row's sentries are taken off before the index updates the row and are put
                // back afterwards, so UpdateRow runs on a row without them while they are still
                // kept.
                CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        /// <summary>
        /// Returns a strongly typed array
        /// </summary>
        public SmsHysteriaRow[] ToArray()
        {
            // Copies the inner list into a typed array; later changes to the collection don't
            // affect the array.
            return (SmsHysteriaRow[])_innerList.ToArray(typeof(SmsHysteriaRow));
        }


        /// <summary>
        /// Shows the count, then at most five rows, then "..." if there are more. For example,
        /// seven rows give "7 :", five row lines and a final "..." line.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        #region SmsHysteriaRowsIdx
        /// <summary>
        /// Abstract base from which this collection's index and search types derive.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SmsHysteriaRowsIdx : SmsHysteriaRow.SmsHysteriaRowIdxBase
        {
            protected SmsHysteriaRowsIdx() { }
        }
        #endregion

        #region SmsHysteriaRows CustomSearch
        /// <summary>
        /// Query description for loading SmsHysteria rows: an optional restriction plus an order
        /// by.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SmsHysteriaRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <summary>
            /// Left empty, so rows created under a CustomSearch index are not modified.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Offer a way to set the restriction from an extended class.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Exposes the current restriction to the base class; it is null until one is set.
                get { return _restriction; }
            }

            /// <summary>
            /// Offer a way to set the orderby from an extended class.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                // Exposes the order by to the base class; it is created in the constructor, so it
                // is not null here.
                get { return _orderBy; }
            }

            public CustomSearch()
            {
                // The order by is created up front so OrderBy can be added to at once, while the
                // restriction stays null until set.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// The restriction that the customsearch will apply.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Add to the order by for the specified column.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Calls _restriction.And(rightHandSide).
            /// If the existing _restriction is null then this function will
            /// just set _restriction = rightHandSide
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added is stored as is. Later calls combine from left to
                // right, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b)
                // And c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Calls _restriction.Or(rightHandSide).
            /// If the existing _restriction is null then this function will
            /// just set _restriction = rightHandSide
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Like RestrictionAnd, a null current restriction is simply replaced by
                // rightHandSide instead of being combined.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
