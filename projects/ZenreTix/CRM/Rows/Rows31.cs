/*
 * Holds a timekeeping record as plain fields and a typed collection of Timestamps rows. Extension
 * methods turn each reader record of a targeted select into a record object, build parameterized
 * inserts from record objects, and copy from a TimeKeepingRow; the insert builders fill in a zero
 * id from the table's sequence and write it back onto the record. TimestampsRows wraps the base
 * list with typed members, and its CustomSearch class collects a restriction and an order-by that
 * the search conversion reads through the base index type.
 */
namespace ZenreTix.CRM.Rows
{
	using Data = ZenreTix.Data;
	using ZenreTix.Data.SQL;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using Zomp.SyncMethodGenerator;
    using ZenreTix.Data.SQL;

    #region TimeKeepingRecordData
    [ExcludeFromCodeCoverage]
    public class TimeKeepingRecordData
    {
        /// <summary>
        /// Zero marks an id not yet assigned: both insert builders replace it with a sequence value
        /// and store that value back here.
        /// </summary>
        public int TimeKeepingId;
        /// <summary>
        /// Read from the reader as Int16 and converted to the enum, so the column must come back as
        /// a 16-bit value.
        /// </summary>
        public TimeKeepingType TimeKeepingType;
        public int StateId;
        public DateTime StartTime = DateTime.MinValue;
        public int AccumulatedMinutes;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public short OwnerTable;
        public int OwnerRecord;
    }

    #region TimeKeepingRecordData Extensions
    [ExcludeFromCodeCoverage]
    public static partial class TimeKeepingRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync-method generator emit a synchronous counterpart. Every column
        /// is requested through select.Table.All because FromRecord indexes all twelve of them; the
        /// mapping runs lazily, one record at a time, as the caller enumerates.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TimeKeepingRecordData> FromSelectAsync(this TargetedSelect<TimeKeepingTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record =>
                {
                    return record.FromRecord();
                });
        }

        /// <summary>
        /// Each value is unboxed with a direct cast, so a DBNull or a column of another CLR type
        /// throws InvalidCastException instead of yielding a default.
        /// </summary>
        public static TimeKeepingRecordData FromRecord(this TargetedDataRecord<TimeKeepingTableInfo> record)
        {
            var tableInfo = record.Table;
            return new TimeKeepingRecordData
            {
                TimeKeepingId = (Int32)record.Reader[tableInfo.TimeKeepingId],
                TimeKeepingType = (TimeKeepingType)(Int16)record.Reader[tableInfo.TimeKeepingType],
                StateId = (Int32)record.Reader[tableInfo.StateId],
                StartTime = (DateTime)record.Reader[tableInfo.StartTime],
                AccumulatedMinutes = (Int32)record.Reader[tableInfo.AccumulatedMinutes],
                Registered = (DateTime)record.Reader[tableInfo.Registered],
                RegisteredAssociateId = (Int32)record.Reader[tableInfo.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[tableInfo.Updated],
                UpdatedAssociateId = (Int32)record.Reader[tableInfo.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[tableInfo.UpdatedCount],
                OwnerTable = (Int16)record.Reader[tableInfo.OwnerTable],
                OwnerRecord = (Int32)record.Reader[tableInfo.OwnerRecord],
            };
        }

        public static async Task<Data.SQL.Insert> ToInsertAsync(this TimeKeepingRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTimeKeepingTableInfo();

            var ins = S.NewInsert();
            // A nonzero id is kept as is; a zero id takes the sequence's next value, and either
            // way the result is written back so the caller sees the id that went into the insert.
            record.TimeKeepingId = record.TimeKeepingId != 0 ? record.TimeKeepingId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.TimeKeepingId, S.Parameter(record.TimeKeepingId));
            ins.FieldValuePairs.Add(ti.TimeKeepingType, S.Parameter(record.TimeKeepingType));
            ins.FieldValuePairs.Add(ti.StateId, S.Parameter(record.StateId));
            ins.FieldValuePairs.Add(ti.StartTime, S.Parameter(record.StartTime));
            ins.FieldValuePairs.Add(ti.AccumulatedMinutes, S.Parameter(record.AccumulatedMinutes));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
            ins.FieldValuePairs.Add(ti.OwnerRecord, S.Parameter(record.OwnerRecord));
            return ins;
        }

        // This one is for bulk insert:
        public static async IAsyncEnumerable<Data.SQL.Insert> ToInsertsAsync(this IEnumerable<TimeKeepingRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTimeKeepingTableInfo();

            // Await these guys first so that they're done before S.NewInsert is called.
            int numSeqNos = records.Count(r => r.TimeKeepingId == 0);
            // One sequence call reserves a block for all zero ids, and the loop hands out
            // consecutive values from its start. Example: ids 0, 17, 0 give numSeqNos 2; if the
            // call returns 500, the first record gets 500, the third 501, and 17 stays. With no
            // zero ids the sequence is not called. The records are enumerated twice, for Count and
            // for the loop, so the source must yield the same objects both times.
            int nextSeqNo = numSeqNos > 0 ? await Sequence.GetNextAsync(ti, numSeqNos, cancellationToken) : 0;

            foreach (var record in records)
            {
                // Post-increment hands out the current value and then moves on, so no value of the
                // block is used twice.
                record.TimeKeepingId = record.TimeKeepingId != 0 ? record.TimeKeepingId : nextSeqNo++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TimeKeepingId, S.Parameter(record.TimeKeepingId));
                ins.FieldValuePairs.Add(ti.TimeKeepingType, S.Parameter(record.TimeKeepingType));
                ins.FieldValuePairs.Add(ti.StateId, S.Parameter(record.StateId));
                ins.FieldValuePairs.Add(ti.StartTime, S.Parameter(record.StartTime));
                ins.FieldValuePairs.Add(ti.AccumulatedMinutes, S.Parameter(record.AccumulatedMinutes));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
                ins.FieldValuePairs.Add(ti.OwnerRecord, S.Parameter(record.OwnerRecord));
                // Being an iterator, nothing runs, not even the sequence call, until the caller
                // enumerates; ids are written onto records only as each insert is produced.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies field by field into a new object; the row itself is not changed.
        /// </summary>
        public static TimeKeepingRecordData ToRecordData(this TimeKeepingRow row)
        {
            return new TimeKeepingRecordData
            {
                TimeKeepingId = row.TimeKeepingId,
                TimeKeepingType = row.TimeKeepingType,
                StateId = row.StateId,
                StartTime = row.StartTime,
                AccumulatedMinutes = row.AccumulatedMinutes,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                OwnerTable = row.OwnerTable,
                OwnerRecord = row.OwnerRecord
            };
        }
    }
    #endregion TimeKeepingRecordData Extensions
    #endregion TimeKeepingRecordData


    /// <summary>
    /// Typed wrapper over the base class's inner list; each typed member casts the stored items to
    /// TimestampsRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TimestampsRows : TableRowsBase
    {
        /// <summary>
        /// The index object passed here is the one CreateChild later applies to new rows.
        /// </summary>
        internal TimestampsRows(TimestampsRow.TimestampsRowIdxBase idx) :
            base(idx)
        {
        }

        public void ForEach(Action<TimestampsRow> whatToDo)
        {
            foreach (TimestampsRow aRow in _innerList)
                whatToDo(aRow);
        }

        /// <summary>
        /// Returns the first row that matches in list order, or null when none does or the list is
        /// empty.
        /// </summary>
        public TimestampsRow Find(Predicate<TimestampsRow> condition)
        {
            foreach (TimestampsRow aRow in _innerList)
                if (condition(aRow))
                    return aRow;
            return null;
        }

        /// <summary>
        /// The result holds the same row objects, not copies, in a collection made through
        /// CreateNew.
        /// </summary>
        public TimestampsRows FindAll(Predicate<TimestampsRow> condition)
        {
            TimestampsRows result = CreateNew();
            foreach (TimestampsRow aRow in _innerList)
                if (condition(aRow))
                    result.Add(aRow);
            return result;
        }

        public static TimestampsRows CreateNew()
        {
            // The factory's result is cast, so it must return a TimestampsRows or subclass, or the
            // cast throws.
            return (TimestampsRows)ZenreTix.Factory.ClassFactory.Create(typeof(TimestampsRows));
        }

        public static async Task<TimestampsRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToTimestampsRowsAsync(cancellationToken);
        }

        public static async Task<TimestampsRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, TimestampsTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            TimestampsRows result = CreateNew();
            // Reads until ReadAsync reports false, leaving the reader at its end; the reader is
            // not closed here.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(TimestampsRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Hides the base indexer so callers get a typed row; an index out of range throws from the
        /// inner list.
        /// </summary>
        public new TimestampsRow this[int index]
        {
            get
            {
                return (TimestampsRow)_innerList[index];
            }
        }

        public new int Add(TimestampsRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained.
        /// </summary>
        public TimestampsRows AddRange(IEnumerable<TimestampsRow> rows)
        {
            foreach (TimestampsRow aRow in rows)
                base.Add(aRow);
            return this;
        }

        /// <summary>
        /// Goes through CreateChild so the index object's setup applies before the row joins the
        /// list.
        /// </summary>
        public TimestampsRow AddNew()
        {
            TimestampsRow row = (TimestampsRow)CreateChild();
            base.Add(row);
            return row;
        }

        public new void Remove(TimestampsRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// With an index object present, the row's sentries are detached first, UpdateRow is
        /// applied to the row without them, and they are added back afterwards; without one, the
        /// factory row is returned as created.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            TimestampsRow row = (TimestampsRow)ZenreTix.Factory.ClassFactory.Create(typeof(TimestampsRow));
            if (_idx != null)
            {
                CRM.Security.SentryCollection rightAndSentries = RemoveSentriesFrom(row);

                _idx.UpdateRow(row);

                row.Sentries.Add(rightAndSentries);
            }

            return row;
        }

        public TimestampsRow[] ToArray()
        {
            // Copies into a new typed array; the rows themselves are shared with the collection.
            return (TimestampsRow[])_innerList.ToArray(typeof(TimestampsRow));
        }

        /// <summary>
        /// Shows the count, then up to five rows on separate lines, then an ellipsis line when more
        /// exist. Example: 7 rows give "7 :", five row lines and "...".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendFormat(
                "{0} :",
                this.Count);
            for (int i = 0; i < Math.Min(5, this.Count); i++)
                sb.AppendFormat(
                    "{0}{1}",
                    Environment.NewLine,
                    this[i].ToString());

            if (this.Count > 5)
                sb.AppendFormat(
                    "{0}...",
                    Environment.NewLine);

            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class TimestampsRowsIdx : TimestampsRow.TimestampsRowIdxBase
        {
            protected TimestampsRowsIdx() : base()
            {
            }
        }

        /// <summary>
        /// Search object whose restriction and order-by are read back through the protected Inner
        /// properties.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TimestampsRows.TimestampsRowsIdx
        {
            private Data.SQL.Restriction _restriction;
            private Data.SQL.OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The order-by exists from construction, so OrderBy never returns null, while the
                // restriction stays null until set or combined.
                _orderBy = Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so rows created through this search get no changes from UpdateRow.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Data.SQL.Restriction InnerRestriction
            {
                get
                {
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

            public Data.SQL.Restriction Restriction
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

            public Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call simply stores the argument; later calls put the existing restriction
            /// on the left. Example: A, then And B, then Or C yields A.And(B).Or(C), combined in
            /// call order.
            /// </summary>
            public void RestrictionAnd(Data.SQL.Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Like RestrictionAnd but joins with Or; both methods share one restriction, so mixed
            /// calls build one chain in call order.
            /// </summary>
            public void RestrictionOr(Data.SQL.Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        } // public sealed class CustomSearch
    } // public class TimestampsRows : TableRowsBase
}
