/*
 * Converts rows of the UDPersonSmall table between three shapes: records read through a targeted
 * select, UDPersonSmallRecordData objects, and insert statements. On the read side,
 * FromSelectAsync feeds each selected record to FromRecord, which copies the id plus sixty Long,
 * forty String and ten Double columns into a new data object. On the write side, ToInsertAsync and
 * ToInsertsAsync pair each column of the table info with the matching property. Before building an
 * insert, both give any record whose id is zero a value from the sequence and write that value
 * back into the caller's object. ToRecordData copies a UDPersonSmallRow into a data object with
 * the same fields, which can then go to either insert method.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Linq;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class UDPersonSmallRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync-method generator to emit a synchronous counterpart built
        /// from this body, so any edit here changes both the async method and its generated
        /// synchronous version.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<UDPersonSmallRecordData> FromSelectAsync(this TargetedSelect<UDPersonSmallTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All requests every column that FromRecord reads, which must
            // include the id and all 110 numbered columns. A narrower column list would leave
            // FromRecord reading columns the select did not ask for. The Select projection is
            // lazy: each record goes through FromRecord only when the caller pulls it from the
            // async sequence, so the data objects are built one at a time. The cancellation token
            // is handed to RecordsAsync.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Builds one data object from the values record.Reader gives for the columns of the
        /// record's own table info. It reads 111 columns (the id, 60 Long, 40 String and 10
        /// Double), so it fits only records whose select included all of them, as FromSelectAsync
        /// ensures by passing All. Each call allocates a fresh object, so results from successive
        /// records can be kept side by side.
        /// </summary>
        public static UDPersonSmallRecordData FromRecord(this TargetedDataRecord<UDPersonSmallTableInfo> record)
        {
            // ti is the table info the record carries from its select. Its column objects serve as
            // the keys for record.Reader, so the columns read below belong to the table the select
            // targeted and not to a separately fetched table info.
            var ti = record.Table;
            // Each value is cast from what record.Reader returns to the property's type: Int32 for
            // the id and for every Long column, String for the String columns, and Double for the
            // Double columns. The Long columns are therefore read as 32-bit values, and every
            // column read here must hold a value the given cast accepts. If the indexer returns
            // object, these are unboxing and reference casts. They throw InvalidCastException for
            // a boxed value of another numeric type or for a database null, rather than converting
            // it or mapping it to a default.
            var data = new UDPersonSmallRecordData
            {
                UdpersonSmallId = (Int32)(record.Reader[ti.UdpersonSmallId]),
                Long01 = (Int32)(record.Reader[ti.Long01]),
                Long02 = (Int32)(record.Reader[ti.Long02]),
                Long03 = (Int32)(record.Reader[ti.Long03]),
                Long04 = (Int32)(record.Reader[ti.Long04]),
                Long05 = (Int32)(record.Reader[ti.Long05]),
                Long06 = (Int32)(record.Reader[ti.Long06]),
                Long07 = (Int32)(record.Reader[ti.Long07]),
                Long08 = (Int32)(record.Reader[ti.Long08]),
                Long09 = (Int32)(record.Reader[ti.Long09]),
                Long10 = (Int32)(record.Reader[ti.Long10]),
                Long11 = (Int32)(record.Reader[ti.Long11]),
                Long12 = (Int32)(record.Reader[ti.Long12]),
                Long13 = (Int32)(record.Reader[ti.Long13]),
                Long14 = (Int32)(record.Reader[ti.Long14]),
                Long15 = (Int32)(record.Reader[ti.Long15]),
                Long16 = (Int32)(record.Reader[ti.Long16]),
                Long17 = (Int32)(record.Reader[ti.Long17]),
                Long18 = (Int32)(record.Reader[ti.Long18]),
                Long19 = (Int32)(record.Reader[ti.Long19]),
                Long20 = (Int32)(record.Reader[ti.Long20]),
                Long21 = (Int32)(record.Reader[ti.Long21]),
                Long22 = (Int32)(record.Reader[ti.Long22]),
                Long23 = (Int32)(record.Reader[ti.Long23]),
                Long24 = (Int32)(record.Reader[ti.Long24]),
                Long25 = (Int32)(record.Reader[ti.Long25]),
                Long26 = (Int32)(record.Reader[ti.Long26]),
                Long27 = (Int32)(record.Reader[ti.Long27]),
                Long28 = (Int32)(record.Reader[ti.Long28]),
                Long29 = (Int32)(record.Reader[ti.Long29]),
                Long30 = (Int32)(record.Reader[ti.Long30]),
                Long31 = (Int32)(record.Reader[ti.Long31]),
                Long32 = (Int32)(record.Reader[ti.Long32]),
                Long33 = (Int32)(record.Reader[ti.Long33]),
                Long34 = (Int32)(record.Reader[ti.Long34]),
                Long35 = (Int32)(record.Reader[ti.Long35]),
                Long36 = (Int32)(record.Reader[ti.Long36]),
                Long37 = (Int32)(record.Reader[ti.Long37]),
                Long38 = (Int32)(record.Reader[ti.Long38]),
                Long39 = (Int32)(record.Reader[ti.Long39]),
                Long40 = (Int32)(record.Reader[ti.Long40]),
                Long41 = (Int32)(record.Reader[ti.Long41]),
                Long42 = (Int32)(record.Reader[ti.Long42]),
                Long43 = (Int32)(record.Reader[ti.Long43]),
                Long44 = (Int32)(record.Reader[ti.Long44]),
                Long45 = (Int32)(record.Reader[ti.Long45]),
                Long46 = (Int32)(record.Reader[ti.Long46]),
                Long47 = (Int32)(record.Reader[ti.Long47]),
                Long48 = (Int32)(record.Reader[ti.Long48]),
                Long49 = (Int32)(record.Reader[ti.Long49]),
                Long50 = (Int32)(record.Reader[ti.Long50]),
                Long51 = (Int32)(record.Reader[ti.Long51]),
                Long52 = (Int32)(record.Reader[ti.Long52]),
                Long53 = (Int32)(record.Reader[ti.Long53]),
                Long54 = (Int32)(record.Reader[ti.Long54]),
                Long55 = (Int32)(record.Reader[ti.Long55]),
                Long56 = (Int32)(record.Reader[ti.Long56]),
                Long57 = (Int32)(record.Reader[ti.Long57]),
                Long58 = (Int32)(record.Reader[ti.Long58]),
                Long59 = (Int32)(record.Reader[ti.Long59]),
                Long60 = (Int32)(record.Reader[ti.Long60]),
                String01 = (String)(record.Reader[ti.String01]),
                String02 = (String)(record.Reader[ti.String02]),
                String03 = (String)(record.Reader[ti.String03]),
                String04 = (String)(record.Reader[ti.String04]),
                String05 = (String)(record.Reader[ti.String05]),
                String06 = (String)(record.Reader[ti.String06]),
                String07 = (String)(record.Reader[ti.String07]),
                String08 = (String)(record.Reader[ti.String08]),
                String09 = (String)(record.Reader[ti.String09]),
                String10 = (String)(record.Reader[ti.String10]),
                String11 = (String)(record.Reader[ti.String11]),
                String12 = (String)(record.Reader[ti.String12]),
                String13 = (String)(record.Reader[ti.String13]),
                String14 = (String)(record.Reader[ti.String14]),
                String15 = (String)(record.Reader[ti.String15]),
                String16 = (String)(record.Reader[ti.String16]),
                String17 = (String)(record.Reader[ti.String17]),
                String18 = (String)(record.Reader[ti.String18]),
                String19 = (String)(record.Reader[ti.String19]),
                String20 = (String)(record.Reader[ti.String20]),
                String21 = (String)(record.Reader[ti.String21]),
                String22 = (String)(record.Reader[ti.String22]),
                String23 = (String)(record.Reader[ti.String23]),
                String24 = (String)(record.Reader[ti.String24]),
                String25 = (String)(record.Reader[ti.String25]),
                String26 = (String)(record.Reader[ti.String26]),
                String27 = (String)(record.Reader[ti.String27]),
                String28 = (String)(record.Reader[ti.String28]),
                String29 = (String)(record.Reader[ti.String29]),
                String30 = (String)(record.Reader[ti.String30]),
                String31 = (String)(record.Reader[ti.String31]),
                String32 = (String)(record.Reader[ti.String32]),
                String33 = (String)(record.Reader[ti.String33]),
                String34 = (String)(record.Reader[ti.String34]),
                String35 = (String)(record.Reader[ti.String35]),
                String36 = (String)(record.Reader[ti.String36]),
                String37 = (String)(record.Reader[ti.String37]),
                String38 = (String)(record.Reader[ti.String38]),
                String39 = (String)(record.Reader[ti.String39]),
                String40 = (String)(record.Reader[ti.String40]),
                Double01 = (Double)(record.Reader[ti.Double01]),
                Double02 = (Double)(record.Reader[ti.Double02]),
                Double03 = (Double)(record.Reader[ti.Double03]),
                Double04 = (Double)(record.Reader[ti.Double04]),
                Double05 = (Double)(record.Reader[ti.Double05]),
                Double06 = (Double)(record.Reader[ti.Double06]),
                Double07 = (Double)(record.Reader[ti.Double07]),
                Double08 = (Double)(record.Reader[ti.Double08]),
                Double09 = (Double)(record.Reader[ti.Double09]),
                Double10 = (Double)(record.Reader[ti.Double10])
            };
            // The object is fully populated by the initializer above, with no field left at its
            // default unless the column held that value.
            return data;
        }

        /// <summary>
        /// Builds one insert for a single record. A UdpersonSmallId of zero marks the record as
        /// new, and any other value is kept and used as given. The caller's record is changed:
        /// after this method returns, a new record's id holds the value taken from the sequence, so
        /// the same object can be used afterwards to refer to the row the insert creates.
        /// Cancellation applies only to the sequence call, since the rest of the method does no
        /// awaiting.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this UDPersonSmallRecordData record, CancellationToken cancellationToken = default)
        {
            // The data object carries no table of its own, so the table info is fetched here. Its
            // column objects are the keys of every pair added below, and the same value tells the
            // sequence call which table's ids to hand out.
            var ti = TablesInfo.GetUDPersonSmallTableInfo();
            // ins collects one column-value pair per column in FieldValuePairs, added in the order
            // the statements below run.
            var ins = S.NewInsert();
            // Worked example: a record with id 42 keeps 42, and no sequence call is made. A record
            // with id 0 awaits Sequence.GetNextAsync for this table, and if that returns 1001, the
            // record's id becomes 1001 and the insert carries 1001. Each new record handled this
            // way costs one awaited sequence call. For many records, ToInsertsAsync asks the
            // sequence once for a whole block instead.
            record.UdpersonSmallId = record.UdpersonSmallId != 0 ? record.UdpersonSmallId : await Sequence.GetNextAsync(ti, cancellationToken);
            // The id pair is added only after the line above, so it carries the final id. The int
            // is read at this point, and had this Add run before the assignment, a new record
            // would go out with id zero.
            ins.FieldValuePairs.Add(ti.UdpersonSmallId, S.Parameter(record.UdpersonSmallId));
            // Each Long column is paired with the property of the same name, one Add per column,
            // Long01 through Long60. A column dropped from this list would be absent from the
            // insert, while FromRecord would still expect to read it back.
            ins.FieldValuePairs.Add(ti.Long01, S.Parameter(record.Long01));
            ins.FieldValuePairs.Add(ti.Long02, S.Parameter(record.Long02));
            ins.FieldValuePairs.Add(ti.Long03, S.Parameter(record.Long03));
            ins.FieldValuePairs.Add(ti.Long04, S.Parameter(record.Long04));
            ins.FieldValuePairs.Add(ti.Long05, S.Parameter(record.Long05));
            ins.FieldValuePairs.Add(ti.Long06, S.Parameter(record.Long06));
            ins.FieldValuePairs.Add(ti.Long07, S.Parameter(record.Long07));
            ins.FieldValuePairs.Add(ti.Long08, S.Parameter(record.Long08));
            ins.FieldValuePairs.Add(ti.Long09, S.Parameter(record.Long09));
            ins.FieldValuePairs.Add(ti.Long10, S.Parameter(record.Long10));
            ins.FieldValuePairs.Add(ti.Long11, S.Parameter(record.Long11));
            ins.FieldValuePairs.Add(ti.Long12, S.Parameter(record.Long12));
            ins.FieldValuePairs.Add(ti.Long13, S.Parameter(record.Long13));
            ins.FieldValuePairs.Add(ti.Long14, S.Parameter(record.Long14));
            ins.FieldValuePairs.Add(ti.Long15, S.Parameter(record.Long15));
            ins.FieldValuePairs.Add(ti.Long16, S.Parameter(record.Long16));
            ins.FieldValuePairs.Add(ti.Long17, S.Parameter(record.Long17));
            ins.FieldValuePairs.Add(ti.Long18, S.Parameter(record.Long18));
            ins.FieldValuePairs.Add(ti.Long19, S.Parameter(record.Long19));
            ins.FieldValuePairs.Add(ti.Long20, S.Parameter(record.Long20));
            ins.FieldValuePairs.Add(ti.Long21, S.Parameter(record.Long21));
            ins.FieldValuePairs.Add(ti.Long22, S.Parameter(record.Long22));
            ins.FieldValuePairs.Add(ti.Long23, S.Parameter(record.Long23));
            ins.FieldValuePairs.Add(ti.Long24, S.Parameter(record.Long24));
            ins.FieldValuePairs.Add(ti.Long25, S.Parameter(record.Long25));
            ins.FieldValuePairs.Add(ti.Long26, S.Parameter(record.Long26));
            ins.FieldValuePairs.Add(ti.Long27, S.Parameter(record.Long27));
            ins.FieldValuePairs.Add(ti.Long28, S.Parameter(record.Long28));
            ins.FieldValuePairs.Add(ti.Long29, S.Parameter(record.Long29));
            ins.FieldValuePairs.Add(ti.Long30, S.Parameter(record.Long30));
            ins.FieldValuePairs.Add(ti.Long31, S.Parameter(record.Long31));
            ins.FieldValuePairs.Add(ti.Long32, S.Parameter(record.Long32));
            ins.FieldValuePairs.Add(ti.Long33, S.Parameter(record.Long33));
            ins.FieldValuePairs.Add(ti.Long34, S.Parameter(record.Long34));
            ins.FieldValuePairs.Add(ti.Long35, S.Parameter(record.Long35));
            ins.FieldValuePairs.Add(ti.Long36, S.Parameter(record.Long36));
            ins.FieldValuePairs.Add(ti.Long37, S.Parameter(record.Long37));
            ins.FieldValuePairs.Add(ti.Long38, S.Parameter(record.Long38));
            ins.FieldValuePairs.Add(ti.Long39, S.Parameter(record.Long39));
            ins.FieldValuePairs.Add(ti.Long40, S.Parameter(record.Long40));
            ins.FieldValuePairs.Add(ti.Long41, S.Parameter(record.Long41));
            ins.FieldValuePairs.Add(ti.Long42, S.Parameter(record.Long42));
            ins.FieldValuePairs.Add(ti.Long43, S.Parameter(record.Long43));
            ins.FieldValuePairs.Add(ti.Long44, S.Parameter(record.Long44));
            ins.FieldValuePairs.Add(ti.Long45, S.Parameter(record.Long45));
            ins.FieldValuePairs.Add(ti.Long46, S.Parameter(record.Long46));
            ins.FieldValuePairs.Add(ti.Long47, S.Parameter(record.Long47));
            ins.FieldValuePairs.Add(ti.Long48, S.Parameter(record.Long48));
            ins.FieldValuePairs.Add(ti.Long49, S.Parameter(record.Long49));
            ins.FieldValuePairs.Add(ti.Long50, S.Parameter(record.Long50));
            ins.FieldValuePairs.Add(ti.Long51, S.Parameter(record.Long51));
            ins.FieldValuePairs.Add(ti.Long52, S.Parameter(record.Long52));
            ins.FieldValuePairs.Add(ti.Long53, S.Parameter(record.Long53));
            ins.FieldValuePairs.Add(ti.Long54, S.Parameter(record.Long54));
            ins.FieldValuePairs.Add(ti.Long55, S.Parameter(record.Long55));
            ins.FieldValuePairs.Add(ti.Long56, S.Parameter(record.Long56));
            ins.FieldValuePairs.Add(ti.Long57, S.Parameter(record.Long57));
            ins.FieldValuePairs.Add(ti.Long58, S.Parameter(record.Long58));
            ins.FieldValuePairs.Add(ti.Long59, S.Parameter(record.Long59));
            // Long60 ends the sixty Long pairs, so the insert now holds 61 pairs, counting the id.
            ins.FieldValuePairs.Add(ti.Long60, S.Parameter(record.Long60));
            // The forty String values are handed over as they are, with no null check, trimming or
            // default applied in this method. A null property is passed on as null.
            ins.FieldValuePairs.Add(ti.String01, S.Parameter(record.String01));
            ins.FieldValuePairs.Add(ti.String02, S.Parameter(record.String02));
            ins.FieldValuePairs.Add(ti.String03, S.Parameter(record.String03));
            ins.FieldValuePairs.Add(ti.String04, S.Parameter(record.String04));
            ins.FieldValuePairs.Add(ti.String05, S.Parameter(record.String05));
            ins.FieldValuePairs.Add(ti.String06, S.Parameter(record.String06));
            ins.FieldValuePairs.Add(ti.String07, S.Parameter(record.String07));
            ins.FieldValuePairs.Add(ti.String08, S.Parameter(record.String08));
            ins.FieldValuePairs.Add(ti.String09, S.Parameter(record.String09));
            ins.FieldValuePairs.Add(ti.String10, S.Parameter(record.String10));
            ins.FieldValuePairs.Add(ti.String11, S.Parameter(record.String11));
            ins.FieldValuePairs.Add(ti.String12, S.Parameter(record.String12));
            ins.FieldValuePairs.Add(ti.String13, S.Parameter(record.String13));
            ins.FieldValuePairs.Add(ti.String14, S.Parameter(record.String14));
            ins.FieldValuePairs.Add(ti.String15, S.Parameter(record.String15));
            ins.FieldValuePairs.Add(ti.String16, S.Parameter(record.String16));
            ins.FieldValuePairs.Add(ti.String17, S.Parameter(record.String17));
            ins.FieldValuePairs.Add(ti.String18, S.Parameter(record.String18));
            ins.FieldValuePairs.Add(ti.String19, S.Parameter(record.String19));
            ins.FieldValuePairs.Add(ti.String20, S.Parameter(record.String20));
            ins.FieldValuePairs.Add(ti.String21, S.Parameter(record.String21));
            ins.FieldValuePairs.Add(ti.String22, S.Parameter(record.String22));
            ins.FieldValuePairs.Add(ti.String23, S.Parameter(record.String23));
            ins.FieldValuePairs.Add(ti.String24, S.Parameter(record.String24));
            ins.FieldValuePairs.Add(ti.String25, S.Parameter(record.String25));
            ins.FieldValuePairs.Add(ti.String26, S.Parameter(record.String26));
            ins.FieldValuePairs.Add(ti.String27, S.Parameter(record.String27));
            ins.FieldValuePairs.Add(ti.String28, S.Parameter(record.String28));
            ins.FieldValuePairs.Add(ti.String29, S.Parameter(record.String29));
            ins.FieldValuePairs.Add(ti.String30, S.Parameter(record.String30));
            ins.FieldValuePairs.Add(ti.String31, S.Parameter(record.String31));
            ins.FieldValuePairs.Add(ti.String32, S.Parameter(record.String32));
            ins.FieldValuePairs.Add(ti.String33, S.Parameter(record.String33));
            ins.FieldValuePairs.Add(ti.String34, S.Parameter(record.String34));
            ins.FieldValuePairs.Add(ti.String35, S.Parameter(record.String35));
            ins.FieldValuePairs.Add(ti.String36, S.Parameter(record.String36));
            ins.FieldValuePairs.Add(ti.String37, S.Parameter(record.String37));
            ins.FieldValuePairs.Add(ti.String38, S.Parameter(record.String38));
            ins.FieldValuePairs.Add(ti.String39, S.Parameter(record.String39));
            ins.FieldValuePairs.Add(ti.String40, S.Parameter(record.String40));
            // The ten Double columns close the list, so a finished insert holds 111 pairs: the id,
            // 60 Long, 40 String and 10 Double. This matches the 111 columns FromRecord reads.
            ins.FieldValuePairs.Add(ti.Double01, S.Parameter(record.Double01));
            ins.FieldValuePairs.Add(ti.Double02, S.Parameter(record.Double02));
            ins.FieldValuePairs.Add(ti.Double03, S.Parameter(record.Double03));
            ins.FieldValuePairs.Add(ti.Double04, S.Parameter(record.Double04));
            ins.FieldValuePairs.Add(ti.Double05, S.Parameter(record.Double05));
            ins.FieldValuePairs.Add(ti.Double06, S.Parameter(record.Double06));
            ins.FieldValuePairs.Add(ti.Double07, S.Parameter(record.Double07));
            ins.FieldValuePairs.Add(ti.Double08, S.Parameter(record.Double08));
            ins.FieldValuePairs.Add(ti.Double09, S.Parameter(record.Double09));
            ins.FieldValuePairs.Add(ti.Double10, S.Parameter(record.Double10));

            // Nothing in this method executes ins; running it is left to the caller. For a new
            // record, the sequence value has already been taken and written into the record,
            // whether or not the insert is ever run.
            return ins;
        }

        /// <summary>
        /// Builds one insert per record as an async iterator. No code in the body runs, including
        /// the sequence call, until the caller starts enumerating. Records with a nonzero id keep
        /// it, and records with id zero get consecutive values from a single block requested from
        /// the sequence. Because of the EnumeratorCancellation attribute, a token supplied through
        /// WithCancellation on the returned sequence reaches cancellationToken as well.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDPersonSmallRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Fetched once for the whole batch, so every yielded insert is keyed by the same
            // column objects and the sequence call uses the same table.
            var ti = TablesInfo.GetUDPersonSmallTableInfo();
            // records is enumerated here and again by the foreach below. It must therefore yield
            // the same objects with the same ids on both passes. A sequence that builds new
            // objects on each pass would be counted on one set and given ids on another, so the
            // number of zero ids met in the loop could differ from the number reserved.
            var numNewRecords = records.Count(r => r.UdpersonSmallId == 0);
            // With no new records, the sequence is not called at all and sequenceNextValue stays
            // 0. That value is never handed out, because every record then keeps its own id.
            // Otherwise one awaited call asks for numNewRecords values, and the result is used as
            // the first value of a consecutive run. Example: with 3 new records and a result of
            // 500, the values 500, 501 and 502 are given out.
            var sequenceNextValue = numNewRecords > 0 ? await Sequence.GetNextAsync(ti, numNewRecords, cancellationToken) : 0;
            // Inserts are yielded in the same order as records, one per record, including records
            // that already had an id.
            foreach (var record in records)
            {
                // Post-increment hands out the current value, then advances it. Worked example:
                // ids [0, 17, 0] give numNewRecords 2. If the sequence returns 100, the first
                // record gets 100, the second keeps 17, the third gets 101, and sequenceNextValue
                // ends at 102. The id is written back into the caller's object before the insert
                // is built, so the pair below carries the new value.
                record.UdpersonSmallId = record.UdpersonSmallId != 0 ? record.UdpersonSmallId : sequenceNextValue++;
                var ins = S.NewInsert();
                // Columns and their order match ToInsertAsync exactly. A column added or removed
                // in one place has to be changed here, in ToInsertAsync, in FromRecord and in
                // ToRecordData, or the single-record, batch and read paths will disagree about the
                // table's shape.
                ins.FieldValuePairs.Add(ti.UdpersonSmallId, S.Parameter(record.UdpersonSmallId));
                ins.FieldValuePairs.Add(ti.Long01, S.Parameter(record.Long01));
                ins.FieldValuePairs.Add(ti.Long02, S.Parameter(record.Long02));
                ins.FieldValuePairs.Add(ti.Long03, S.Parameter(record.Long03));
                ins.FieldValuePairs.Add(ti.Long04, S.Parameter(record.Long04));
                ins.FieldValuePairs.Add(ti.Long05, S.Parameter(record.Long05));
                ins.FieldValuePairs.Add(ti.Long06, S.Parameter(record.Long06));
                ins.FieldValuePairs.Add(ti.Long07, S.Parameter(record.Long07));
                ins.FieldValuePairs.Add(ti.Long08, S.Parameter(record.Long08));
                ins.FieldValuePairs.Add(ti.Long09, S.Parameter(record.Long09));
                ins.FieldValuePairs.Add(ti.Long10, S.Parameter(record.Long10));
                ins.FieldValuePairs.Add(ti.Long11, S.Parameter(record.Long11));
                ins.FieldValuePairs.Add(ti.Long12, S.Parameter(record.Long12));
                ins.FieldValuePairs.Add(ti.Long13, S.Parameter(record.Long13));
                ins.FieldValuePairs.Add(ti.Long14, S.Parameter(record.Long14));
                ins.FieldValuePairs.Add(ti.Long15, S.Parameter(record.Long15));
                ins.FieldValuePairs.Add(ti.Long16, S.Parameter(record.Long16));
                ins.FieldValuePairs.Add(ti.Long17, S.Parameter(record.Long17));
                ins.FieldValuePairs.Add(ti.Long18, S.Parameter(record.Long18));
                ins.FieldValuePairs.Add(ti.Long19, S.Parameter(record.Long19));
                ins.FieldValuePairs.Add(ti.Long20, S.Parameter(record.Long20));
                ins.FieldValuePairs.Add(ti.Long21, S.Parameter(record.Long21));
                ins.FieldValuePairs.Add(ti.Long22, S.Parameter(record.Long22));
                ins.FieldValuePairs.Add(ti.Long23, S.Parameter(record.Long23));
                ins.FieldValuePairs.Add(ti.Long24, S.Parameter(record.Long24));
                ins.FieldValuePairs.Add(ti.Long25, S.Parameter(record.Long25));
                ins.FieldValuePairs.Add(ti.Long26, S.Parameter(record.Long26));
                ins.FieldValuePairs.Add(ti.Long27, S.Parameter(record.Long27));
                ins.FieldValuePairs.Add(ti.Long28, S.Parameter(record.Long28));
                ins.FieldValuePairs.Add(ti.Long29, S.Parameter(record.Long29));
                ins.FieldValuePairs.Add(ti.Long30, S.Parameter(record.Long30));
                ins.FieldValuePairs.Add(ti.Long31, S.Parameter(record.Long31));
                ins.FieldValuePairs.Add(ti.Long32, S.Parameter(record.Long32));
                ins.FieldValuePairs.Add(ti.Long33, S.Parameter(record.Long33));
                ins.FieldValuePairs.Add(ti.Long34, S.Parameter(record.Long34));
                ins.FieldValuePairs.Add(ti.Long35, S.Parameter(record.Long35));
                ins.FieldValuePairs.Add(ti.Long36, S.Parameter(record.Long36));
                ins.FieldValuePairs.Add(ti.Long37, S.Parameter(record.Long37));
                ins.FieldValuePairs.Add(ti.Long38, S.Parameter(record.Long38));
                ins.FieldValuePairs.Add(ti.Long39, S.Parameter(record.Long39));
                ins.FieldValuePairs.Add(ti.Long40, S.Parameter(record.Long40));
                ins.FieldValuePairs.Add(ti.Long41, S.Parameter(record.Long41));
                ins.FieldValuePairs.Add(ti.Long42, S.Parameter(record.Long42));
                ins.FieldValuePairs.Add(ti.Long43, S.Parameter(record.Long43));
                ins.FieldValuePairs.Add(ti.Long44, S.Parameter(record.Long44));
                ins.FieldValuePairs.Add(ti.Long45, S.Parameter(record.Long45));
                ins.FieldValuePairs.Add(ti.Long46, S.Parameter(record.Long46));
                ins.FieldValuePairs.Add(ti.Long47, S.Parameter(record.Long47));
                ins.FieldValuePairs.Add(ti.Long48, S.Parameter(record.Long48));
                ins.FieldValuePairs.Add(ti.Long49, S.Parameter(record.Long49));
                ins.FieldValuePairs.Add(ti.Long50, S.Parameter(record.Long50));
                ins.FieldValuePairs.Add(ti.Long51, S.Parameter(record.Long51));
                ins.FieldValuePairs.Add(ti.Long52, S.Parameter(record.Long52));
                ins.FieldValuePairs.Add(ti.Long53, S.Parameter(record.Long53));
                ins.FieldValuePairs.Add(ti.Long54, S.Parameter(record.Long54));
                ins.FieldValuePairs.Add(ti.Long55, S.Parameter(record.Long55));
                ins.FieldValuePairs.Add(ti.Long56, S.Parameter(record.Long56));
                ins.FieldValuePairs.Add(ti.Long57, S.Parameter(record.Long57));
                ins.FieldValuePairs.Add(ti.Long58, S.Parameter(record.Long58));
                ins.FieldValuePairs.Add(ti.Long59, S.Parameter(record.Long59));
                ins.FieldValuePairs.Add(ti.Long60, S.Parameter(record.Long60));
                // As in ToInsertAsync, String values pass through unchanged, null included.
                ins.FieldValuePairs.Add(ti.String01, S.Parameter(record.String01));
                ins.FieldValuePairs.Add(ti.String02, S.Parameter(record.String02));
                ins.FieldValuePairs.Add(ti.String03, S.Parameter(record.String03));
                ins.FieldValuePairs.Add(ti.String04, S.Parameter(record.String04));
                ins.FieldValuePairs.Add(ti.String05, S.Parameter(record.String05));
                ins.FieldValuePairs.Add(ti.String06, S.Parameter(record.String06));
                ins.FieldValuePairs.Add(ti.String07, S.Parameter(record.String07));
                ins.FieldValuePairs.Add(ti.String08, S.Parameter(record.String08));
                ins.FieldValuePairs.Add(ti.String09, S.Parameter(record.String09));
                ins.FieldValuePairs.Add(ti.String10, S.Parameter(record.String10));
                ins.FieldValuePairs.Add(ti.String11, S.Parameter(record.String11));
                ins.FieldValuePairs.Add(ti.String12, S.Parameter(record.String12));
                ins.FieldValuePairs.Add(ti.String13, S.Parameter(record.String13));
                ins.FieldValuePairs.Add(ti.String14, S.Parameter(record.String14));
                ins.FieldValuePairs.Add(ti.String15, S.Parameter(record.String15));
                ins.FieldValuePairs.Add(ti.String16, S.Parameter(record.String16));
                ins.FieldValuePairs.Add(ti.String17, S.Parameter(record.String17));
                ins.FieldValuePairs.Add(ti.String18, S.Parameter(record.String18));
                ins.FieldValuePairs.Add(ti.String19, S.Parameter(record.String19));
                ins.FieldValuePairs.Add(ti.String20, S.Parameter(record.String20));
                ins.FieldValuePairs.Add(ti.String21, S.Parameter(record.String21));
                ins.FieldValuePairs.Add(ti.String22, S.Parameter(record.String22));
                ins.FieldValuePairs.Add(ti.String23, S.Parameter(record.String23));
                ins.FieldValuePairs.Add(ti.String24, S.Parameter(record.String24));
                ins.FieldValuePairs.Add(ti.String25, S.Parameter(record.String25));
                ins.FieldValuePairs.Add(ti.String26, S.Parameter(record.String26));
                ins.FieldValuePairs.Add(ti.String27, S.Parameter(record.String27));
                ins.FieldValuePairs.Add(ti.String28, S.Parameter(record.String28));
                ins.FieldValuePairs.Add(ti.String29, S.Parameter(record.String29));
                ins.FieldValuePairs.Add(ti.String30, S.Parameter(record.String30));
                ins.FieldValuePairs.Add(ti.String31, S.Parameter(record.String31));
                ins.FieldValuePairs.Add(ti.String32, S.Parameter(record.String32));
                ins.FieldValuePairs.Add(ti.String33, S.Parameter(record.String33));
                ins.FieldValuePairs.Add(ti.String34, S.Parameter(record.String34));
                ins.FieldValuePairs.Add(ti.String35, S.Parameter(record.String35));
                ins.FieldValuePairs.Add(ti.String36, S.Parameter(record.String36));
                ins.FieldValuePairs.Add(ti.String37, S.Parameter(record.String37));
                ins.FieldValuePairs.Add(ti.String38, S.Parameter(record.String38));
                ins.FieldValuePairs.Add(ti.String39, S.Parameter(record.String39));
                ins.FieldValuePairs.Add(ti.String40, S.Parameter(record.String40));
                // The Double pairs finish the record; after Double10 the insert holds all 111
                // pairs and is ready to yield.
                ins.FieldValuePairs.Add(ti.Double01, S.Parameter(record.Double01));
                ins.FieldValuePairs.Add(ti.Double02, S.Parameter(record.Double02));
                ins.FieldValuePairs.Add(ti.Double03, S.Parameter(record.Double03));
                ins.FieldValuePairs.Add(ti.Double04, S.Parameter(record.Double04));
                ins.FieldValuePairs.Add(ti.Double05, S.Parameter(record.Double05));
                ins.FieldValuePairs.Add(ti.Double06, S.Parameter(record.Double06));
                ins.FieldValuePairs.Add(ti.Double07, S.Parameter(record.Double07));
                ins.FieldValuePairs.Add(ti.Double08, S.Parameter(record.Double08));
                ins.FieldValuePairs.Add(ti.Double09, S.Parameter(record.Double09));
                ins.FieldValuePairs.Add(ti.Double10, S.Parameter(record.Double10));
                // Yielding suspends the method here until the caller asks for the next insert. If
                // the caller stops early, the remaining records are never reached and keep id
                // zero, even though the block requested above counted them.
                yield return ins;
            }

            // Reached after the last record. An empty records sequence comes straight here with no
            // sequence call and no insert yielded, so the caller sees an empty async sequence.
            yield break;
        }

        /// <summary>
        /// Copies a UDPersonSmallRow into a new data object field by field, with no database access
        /// and no id assignment. A row whose id is zero gives a data object with id zero, which
        /// ToInsertAsync or ToInsertsAsync will then treat as new and number from the sequence. The
        /// row itself is not changed.
        /// </summary>
        public static UDPersonSmallRecordData ToRecordData(this UDPersonSmallRow row)
        {
            // The same 111 fields as FromRecord are copied here, with no casts, because the row
            // already holds typed values. Numeric fields are copied by value, and String fields
            // share the row's string instances, which cannot be modified in place. Assigning new
            // values to the returned object's properties therefore leaves the row as it was.
            return new UDPersonSmallRecordData
            {
                UdpersonSmallId = row.UdpersonSmallId,
                Long01 = row.Long01,
                Long02 = row.Long02,
                Long03 = row.Long03,
                Long04 = row.Long04,
                Long05 = row.Long05,
                Long06 = row.Long06,
                Long07 = row.Long07,
                Long08 = row.Long08,
                Long09 = row.Long09,
                Long10 = row.Long10,
                Long11 = row.Long11,
                Long12 = row.Long12,
                Long13 = row.Long13,
                Long14 = row.Long14,
                Long15 = row.Long15,
                Long16 = row.Long16,
                Long17 = row.Long17,
                Long18 = row.Long18,
                Long19 = row.Long19,
                Long20 = row.Long20,
                Long21 = row.Long21,
                Long22 = row.Long22,
                Long23 = row.Long23,
                Long24 = row.Long24,
                Long25 = row.Long25,
                Long26 = row.Long26,
                Long27 = row.Long27,
                Long28 = row.Long28,
                Long29 = row.Long29,
                Long30 = row.Long30,
                Long31 = row.Long31,
                Long32 = row.Long32,
                Long33 = row.Long33,
                Long34 = row.Long34,
                Long35 = row.Long35,
                Long36 = row.Long36,
                Long37 = row.Long37,
                Long38 = row.Long38,
                Long39 = row.Long39,
                Long40 = row.Long40,
                Long41 = row.Long41,
                Long42 = row.Long42,
                Long43 = row.Long43,
                Long44 = row.Long44,
                Long45 = row.Long45,
                Long46 = row.Long46,
                Long47 = row.Long47,
                Long48 = row.Long48,
                Long49 = row.Long49,
                Long50 = row.Long50,
                Long51 = row.Long51,
                Long52 = row.Long52,
                Long53 = row.Long53,
                Long54 = row.Long54,
                Long55 = row.Long55,
                Long56 = row.Long56,
                Long57 = row.Long57,
                Long58 = row.Long58,
                Long59 = row.Long59,
                Long60 = row.Long60,
                String01 = row.String01,
                String02 = row.String02,
                String03 = row.String03,
                String04 = row.String04,
                String05 = row.String05,
                String06 = row.String06,
                String07 = row.String07,
                String08 = row.String08,
                String09 = row.String09,
                String10 = row.String10,
                String11 = row.String11,
                String12 = row.String12,
                String13 = row.String13,
                String14 = row.String14,
                String15 = row.String15,
                String16 = row.String16,
                String17 = row.String17,
                String18 = row.String18,
                String19 = row.String19,
                String20 = row.String20,
                String21 = row.String21,
                String22 = row.String22,
                String23 = row.String23,
                String24 = row.String24,
                String25 = row.String25,
                String26 = row.String26,
                String27 = row.String27,
                String28 = row.String28,
                String29 = row.String29,
                String30 = row.String30,
                String31 = row.String31,
                String32 = row.String32,
                String33 = row.String33,
                String34 = row.String34,
                String35 = row.String35,
                String36 = row.String36,
                String37 = row.String37,
                String38 = row.String38,
                String39 = row.String39,
                String40 = row.String40,
                Double01 = row.Double01,
                Double02 = row.Double02,
                Double03 = row.Double03,
                Double04 = row.Double04,
                Double05 = row.Double05,
                Double06 = row.Double06,
                Double07 = row.Double07,
                Double08 = row.Double08,
                Double09 = row.Double09,
                Double10 = row.Double10
            };
        }
    }
}
