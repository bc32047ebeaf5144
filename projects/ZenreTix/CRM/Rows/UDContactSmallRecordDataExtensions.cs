/*
 * Converts UDContactSmall data between three shapes: query records become
 * UDContactSmallRecordData, record data becomes Insert statements, and UDContactSmallRow objects
 * become record data. Every shape carries the same 111 values in the same order: the id, then
 * Long01–Long60, String01–String40 and Double01–Double10. Both insert builders follow one rule. An
 * id of exactly 0 means unassigned, so they draw ids from Sequence for this table and write them
 * back onto the caller's records before building any statement. The CreateSyncVersion attribute
 * has Zomp.SyncMethodGenerator emit a synchronous counterpart of FromSelectAsync into this partial
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Extensions that adds methods to convert between data row and table info 
    /// for the UDContactSmall table.
    ///  </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class UDContactSmallRecordDataExtensions
    {
        /// <summary>
        /// Reads a TargetedSelect to an IAsyncEnumerable of record data.
        /// </summary>
        /// <param name="select"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<UDContactSmallRecordData> FromSelectAsync(this TargetedSelect<UDContactSmallTableInfo> select, CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));

        /// <summary>
        /// Converts a record in the UDContactSmall table 
        /// to a user defined record data row.
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public static UDContactSmallRecordData FromRecord
            (this TargetedDataRecord<UDContactSmallTableInfo> record)
        {
            // t is the table info carried by the record. Its column members are the keys used to
            // index the reader, so each value is looked up by its column object rather than by a
            // fixed position. FromSelectAsync applies this method lazily to each record it streams
            // and passes select.Table.All to the query. Every column read below should therefore
            // be part of the result that the query returns. A change to the column set of the
            // table info has to be matched here, field by field.
            var t = record.Table;
            
            // Each value is converted with an explicit cast. If the reader returns values as
            // object, these are unboxing casts, and in C# those demand the exact boxed type. Every
            // Long field is read as int, so each of those columns must hold a boxed int; a boxed
            // 64-bit integer would throw InvalidCastException. Each Double must likewise hold a
            // boxed double. A database null that arrives as DBNull.Value would throw for any
            // column, strings included, while a string column that yields a plain null reference
            // casts to null without error.
            return new UDContactSmallRecordData()
            { 
                UdcontactSmallId = (int)record.Reader[t.UdcontactSmallId],
                Long01 = (int)record.Reader[t.Long01],
                Long02 = (int)record.Reader[t.Long02],
                Long03 = (int)record.Reader[t.Long03],
                Long04 = (int)record.Reader[t.Long04],
                Long05 = (int)record.Reader[t.Long05],
                Long06 = (int)record.Reader[t.Long06],
                Long07 = (int)record.Reader[t.Long07],
                Long08 = (int)record.Reader[t.Long08],
                Long09 = (int)record.Reader[t.Long09],
                Long10 = (int)record.Reader[t.Long10],
                Long11 = (int)record.Reader[t.Long11],
                Long12 = (int)record.Reader[t.Long12],
                Long13 = (int)record.Reader[t.Long13],
                Long14 = (int)record.Reader[t.Long14],
                Long15 = (int)record.Reader[t.Long15],
                Long16 = (int)record.Reader[t.Long16],
                Long17 = (int)record.Reader[t.Long17],
                Long18 = (int)record.Reader[t.Long18],
                Long19 = (int)record.Reader[t.Long19],
                Long20 = (int)record.Reader[t.Long20],
                Long21 = (int)record.Reader[t.Long21],
                Long22 = (int)record.Reader[t.Long22],
                Long23 = (int)record.Reader[t.Long23],
                Long24 = (int)record.Reader[t.Long24],
                Long25 = (int)record.Reader[t.Long25],
                Long26 = (int)record.Reader[t.Long26],
                Long27 = (int)record.Reader[t.Long27],
                Long28 = (int)record.Reader[t.Long28],
                Long29 = (int)record.Reader[t.Long29],
                Long30 = (int)record.Reader[t.Long30],
                Long31 = (int)record.Reader[t.Long31],
                Long32 = (int)record.Reader[t.Long32],
                Long33 = (int)record.Reader[t.Long33],
                Long34 = (int)record.Reader[t.Long34],
                Long35 = (int)record.Reader[t.Long35],
                Long36 = (int)record.Reader[t.Long36],
                Long37 = (int)record.Reader[t.Long37],
                Long38 = (int)record.Reader[t.Long38],
                Long39 = (int)record.Reader[t.Long39],
                Long40 = (int)record.Reader[t.Long40],
                Long41 = (int)record.Reader[t.Long41],
                Long42 = (int)record.Reader[t.Long42],
                Long43 = (int)record.Reader[t.Long43],
                Long44 = (int)record.Reader[t.Long44],
                Long45 = (int)record.Reader[t.Long45],
                Long46 = (int)record.Reader[t.Long46],
                Long47 = (int)record.Reader[t.Long47],
                Long48 = (int)record.Reader[t.Long48],
                Long49 = (int)record.Reader[t.Long49],
                Long50 = (int)record.Reader[t.Long50],
                Long51 = (int)record.Reader[t.Long51],
                Long52 = (int)record.Reader[t.Long52],
                Long53 = (int)record.Reader[t.Long53],
                Long54 = (int)record.Reader[t.Long54],
                Long55 = (int)record.Reader[t.Long55],
                Long56 = (int)record.Reader[t.Long56],
                Long57 = (int)record.Reader[t.Long57],
                Long58 = (int)record.Reader[t.Long58],
                Long59 = (int)record.Reader[t.Long59],
                Long60 = (int)record.Reader[t.Long60],
                String01 = (string)record.Reader[t.String01],
                String02 = (string)record.Reader[t.String02],
                String03 = (string)record.Reader[t.String03],
                String04 = (string)record.Reader[t.String04],
                String05 = (string)record.Reader[t.String05],
                String06 = (string)record.Reader[t.String06],
                String07 = (string)record.Reader[t.String07],
                String08 = (string)record.Reader[t.String08],
                String09 = (string)record.Reader[t.String09],
                String10 = (string)record.Reader[t.String10],
                String11 = (string)record.Reader[t.String11],
                String12 = (string)record.Reader[t.String12],
                String13 = (string)record.Reader[t.String13],
                String14 = (string)record.Reader[t.String14],
                String15 = (string)record.Reader[t.String15],
                String16 = (string)record.Reader[t.String16],
                String17 = (string)record.Reader[t.String17],
                String18 = (string)record.Reader[t.String18],
                String19 = (string)record.Reader[t.String19],
                String20 = (string)record.Reader[t.String20],
                String21 = (string)record.Reader[t.String21],
                String22 = (string)record.Reader[t.String22],
                String23 = (string)record.Reader[t.String23],
                String24 = (string)record.Reader[t.String24],
                String25 = (string)record.Reader[t.String25],
                String26 = (string)record.Reader[t.String26],
                String27 = (string)record.Reader[t.String27],
                String28 = (string)record.Reader[t.String28],
                String29 = (string)record.Reader[t.String29],
                String30 = (string)record.Reader[t.String30],
                String31 = (string)record.Reader[t.String31],
                String32 = (string)record.Reader[t.String32],
                String33 = (string)record.Reader[t.String33],
                String34 = (string)record.Reader[t.String34],
                String35 = (string)record.Reader[t.String35],
                String36 = (string)record.Reader[t.String36],
                String37 = (string)record.Reader[t.String37],
                String38 = (string)record.Reader[t.String38],
                String39 = (string)record.Reader[t.String39],
                String40 = (string)record.Reader[t.String40],
                Double01 = (double)record.Reader[t.Double01],
                Double02 = (double)record.Reader[t.Double02],
                Double03 = (double)record.Reader[t.Double03],
                Double04 = (double)record.Reader[t.Double04],
                Double05 = (double)record.Reader[t.Double05],
                Double06 = (double)record.Reader[t.Double06],
                Double07 = (double)record.Reader[t.Double07],
                Double08 = (double)record.Reader[t.Double08],
                Double09 = (double)record.Reader[t.Double09],
                Double10 = (double)record.Reader[t.Double10],
            };
        }
 
        /// <summary>
        /// Converts a UDContactSmallRecordData to an insert 
        /// in the UDContactSmall table
        /// </summary>
        /// <param name="record"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static async Task<Insert> ToInsertAsync
            (this UDContactSmallRecordData record, CancellationToken cancellationToken = default)
        {
            // ti supplies the column keys for all 111 field/value pairs. It is also the argument
            // that tells Sequence which table's ids to draw from, so the same instance is used for
            // both.
            var ti = TablesInfo.GetUDContactSmallTableInfo();
            // ins is the statement this method returns. All pairs are appended to its
            // FieldValuePairs below in one fixed order, one pair per column and no column twice.
            var ins = S.NewInsert();
            // Only an id of exactly 0 counts as unassigned; any other value, negative ones
            // included, is kept as given. Example: for a record with id 0, if
            // Sequence.GetNextAsync returns 1001, the record's UdcontactSmallId becomes 1001 and
            // the insert carries 1001. The assignment changes the caller's object, so the caller
            // can read the new id from that same record afterwards. Calling this method twice on
            // one record draws from the sequence only once, because the second call finds the id
            // already set.
            record.UdcontactSmallId = record.UdcontactSmallId != 0 
                  ? record.UdcontactSmallId
                  : await Sequence.GetNextAsync(ti, cancellationToken);
            // The id pair goes in first and is read after the assignment above, so it holds the
            // drawn value rather than 0. The pair order here is id, Long01–60, String01–40,
            // Double01–10, the same order used by FromRecord, ToInsertsAsync and ToRecordData. A
            // column added to the table needs a pair here, a pair in ToInsertsAsync, and a line in
            // both FromRecord and ToRecordData.
            ins.FieldValuePairs.Add(ti.UdcontactSmallId, S.Parameter(record.UdcontactSmallId));
            // Sixty integer-valued fields named Long01 through Long60 follow, each paired with the
            // matching column of ti.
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
            // Long60 closes the integer block, leaving 61 pairs in the list.
            ins.FieldValuePairs.Add(ti.Long60, S.Parameter(record.Long60));
            // Forty string fields follow. Their values go to S.Parameter exactly as the record
            // holds them, null included, with no check or trimming in this method.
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
            // String40 ends the string block, bringing the count to 101 pairs.
            ins.FieldValuePairs.Add(ti.String40, S.Parameter(record.String40));
            // Ten double fields complete the row. Values such as NaN or infinity are passed on
            // unchanged by this method.
            ins.FieldValuePairs.Add(ti.Double01, S.Parameter(record.Double01));
            ins.FieldValuePairs.Add(ti.Double02, S.Parameter(record.Double02));
            ins.FieldValuePairs.Add(ti.Double03, S.Parameter(record.Double03));
            ins.FieldValuePairs.Add(ti.Double04, S.Parameter(record.Double04));
            ins.FieldValuePairs.Add(ti.Double05, S.Parameter(record.Double05));
            ins.FieldValuePairs.Add(ti.Double06, S.Parameter(record.Double06));
            ins.FieldValuePairs.Add(ti.Double07, S.Parameter(record.Double07));
            ins.FieldValuePairs.Add(ti.Double08, S.Parameter(record.Double08));
            ins.FieldValuePairs.Add(ti.Double09, S.Parameter(record.Double09));
            // Double10 is the 111th and last pair.
            ins.FieldValuePairs.Add(ti.Double10, S.Parameter(record.Double10));
            // The method only builds and returns the statement; running it is up to the caller. By
            // this point the id the statement will write is already stored on the record, so the
            // caller can use it, for example to link other rows, before or after executing the
            // insert.
            return ins;
        }
        
        /// <summary>
        /// Converts a list of UDContactSmallRecordData to a sequence 
        /// of inserts in the UDContactSmall table
        /// </summary>
        /// <param name="records"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync
            (this IEnumerable<UDContactSmallRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            // The table info is fetched once and shared by the single sequence call and every
            // insert built in the loop. Unlike ToInsertAsync, this method reaches the sequence at
            // most once for the whole batch, however many records need ids.
            var ti = TablesInfo.GetUDContactSmallTableInfo();
           
            // Counts the records that still need an id, so that one sequence call can reserve them
            // all. records is walked twice, here and again in the foreach, so it must yield the
            // same objects with the same ids on both passes. A null records argument makes Count
            // throw ArgumentNullException, and a null element throws when the lambda reads its id.
            var noRecords = records.Count(r => r.UdcontactSmallId == 0);
            // With at least one unassigned record, Sequence.GetNextAsync is asked for noRecords
            // values, and its result is used as the first of them: the loop hands out idCounter,
            // idCounter+1 and so on. Example: ids [0, 42, 0, 0, 7] give noRecords = 3; if the call
            // returns 500, the records end with ids 500, 42, 501, 502, 7. With no unassigned
            // records, no sequence call is made and idCounter stays 0, a value the loop then never
            // reads.
            var idCounter = noRecords > 0 
                ? await Sequence.GetNextAsync(ti, noRecords, cancellationToken)
                : 0;
            // As an async iterator, none of this body runs until the caller starts enumerating, so
            // the count and the sequence call also wait until then. The EnumeratorCancellation
            // attribute lets a token supplied through WithCancellation reach cancellationToken.
            // That token is passed only to the sequence call; the loop itself does not check it.
            // Inserts come out one per record, in input order.
            foreach (var record1 in records)
            {
                // A record that already has an id keeps it. A record with 0 takes the current
                // counter, and the postfix increment then moves idCounter on for the next
                // unassigned record, so reserved ids are used in input order. The new id is
                // written onto the caller's record before its insert is built.
                record1.UdcontactSmallId = record1.UdcontactSmallId != 0 
                      ? record1.UdcontactSmallId
                      : idCounter++;
                
                // Each record gets its own statement, so inserts already yielded to the caller are
                // not changed by later iterations.
                var ins = S.NewInsert();
                // The pairs repeat the columns and order of ToInsertAsync exactly. A change to one
                // builder has to be copied to the other so that single and batch inserts stay
                // alike.
                ins.FieldValuePairs.Add(ti.UdcontactSmallId, S.Parameter(record1.UdcontactSmallId));
                // Long01 to Long60, each keyed by the matching column of ti.
                ins.FieldValuePairs.Add(ti.Long01, S.Parameter(record1.Long01));
                ins.FieldValuePairs.Add(ti.Long02, S.Parameter(record1.Long02));
                ins.FieldValuePairs.Add(ti.Long03, S.Parameter(record1.Long03));
                ins.FieldValuePairs.Add(ti.Long04, S.Parameter(record1.Long04));
                ins.FieldValuePairs.Add(ti.Long05, S.Parameter(record1.Long05));
                ins.FieldValuePairs.Add(ti.Long06, S.Parameter(record1.Long06));
                ins.FieldValuePairs.Add(ti.Long07, S.Parameter(record1.Long07));
                ins.FieldValuePairs.Add(ti.Long08, S.Parameter(record1.Long08));
                ins.FieldValuePairs.Add(ti.Long09, S.Parameter(record1.Long09));
                ins.FieldValuePairs.Add(ti.Long10, S.Parameter(record1.Long10));
                ins.FieldValuePairs.Add(ti.Long11, S.Parameter(record1.Long11));
                ins.FieldValuePairs.Add(ti.Long12, S.Parameter(record1.Long12));
                ins.FieldValuePairs.Add(ti.Long13, S.Parameter(record1.Long13));
                ins.FieldValuePairs.Add(ti.Long14, S.Parameter(record1.Long14));
                ins.FieldValuePairs.Add(ti.Long15, S.Parameter(record1.Long15));
                ins.FieldValuePairs.Add(ti.Long16, S.Parameter(record1.Long16));
                ins.FieldValuePairs.Add(ti.Long17, S.Parameter(record1.Long17));
                ins.FieldValuePairs.Add(ti.Long18, S.Parameter(record1.Long18));
                ins.FieldValuePairs.Add(ti.Long19, S.Parameter(record1.Long19));
                ins.FieldValuePairs.Add(ti.Long20, S.Parameter(record1.Long20));
                ins.FieldValuePairs.Add(ti.Long21, S.Parameter(record1.Long21));
                ins.FieldValuePairs.Add(ti.Long22, S.Parameter(record1.Long22));
                ins.FieldValuePairs.Add(ti.Long23, S.Parameter(record1.Long23));
                ins.FieldValuePairs.Add(ti.Long24, S.Parameter(record1.Long24));
                ins.FieldValuePairs.Add(ti.Long25, S.Parameter(record1.Long25));
                ins.FieldValuePairs.Add(ti.Long26, S.Parameter(record1.Long26));
                ins.FieldValuePairs.Add(ti.Long27, S.Parameter(record1.Long27));
                ins.FieldValuePairs.Add(ti.Long28, S.Parameter(record1.Long28));
                ins.FieldValuePairs.Add(ti.Long29, S.Parameter(record1.Long29));
                ins.FieldValuePairs.Add(ti.Long30, S.Parameter(record1.Long30));
                ins.FieldValuePairs.Add(ti.Long31, S.Parameter(record1.Long31));
                ins.FieldValuePairs.Add(ti.Long32, S.Parameter(record1.Long32));
                ins.FieldValuePairs.Add(ti.Long33, S.Parameter(record1.Long33));
                ins.FieldValuePairs.Add(ti.Long34, S.Parameter(record1.Long34));
                ins.FieldValuePairs.Add(ti.Long35, S.Parameter(record1.Long35));
                ins.FieldValuePairs.Add(ti.Long36, S.Parameter(record1.Long36));
                ins.FieldValuePairs.Add(ti.Long37, S.Parameter(record1.Long37));
                ins.FieldValuePairs.Add(ti.Long38, S.Parameter(record1.Long38));
                ins.FieldValuePairs.Add(ti.Long39, S.Parameter(record1.Long39));
                ins.FieldValuePairs.Add(ti.Long40, S.Parameter(record1.Long40));
                ins.FieldValuePairs.Add(ti.Long41, S.Parameter(record1.Long41));
                ins.FieldValuePairs.Add(ti.Long42, S.Parameter(record1.Long42));
                ins.FieldValuePairs.Add(ti.Long43, S.Parameter(record1.Long43));
                ins.FieldValuePairs.Add(ti.Long44, S.Parameter(record1.Long44));
                ins.FieldValuePairs.Add(ti.Long45, S.Parameter(record1.Long45));
                ins.FieldValuePairs.Add(ti.Long46, S.Parameter(record1.Long46));
                ins.FieldValuePairs.Add(ti.Long47, S.Parameter(record1.Long47));
                ins.FieldValuePairs.Add(ti.Long48, S.Parameter(record1.Long48));
                ins.FieldValuePairs.Add(ti.Long49, S.Parameter(record1.Long49));
                ins.FieldValuePairs.Add(ti.Long50, S.Parameter(record1.Long50));
                ins.FieldValuePairs.Add(ti.Long51, S.Parameter(record1.Long51));
                ins.FieldValuePairs.Add(ti.Long52, S.Parameter(record1.Long52));
                ins.FieldValuePairs.Add(ti.Long53, S.Parameter(record1.Long53));
                ins.FieldValuePairs.Add(ti.Long54, S.Parameter(record1.Long54));
                ins.FieldValuePairs.Add(ti.Long55, S.Parameter(record1.Long55));
                ins.FieldValuePairs.Add(ti.Long56, S.Parameter(record1.Long56));
                ins.FieldValuePairs.Add(ti.Long57, S.Parameter(record1.Long57));
                ins.FieldValuePairs.Add(ti.Long58, S.Parameter(record1.Long58));
                ins.FieldValuePairs.Add(ti.Long59, S.Parameter(record1.Long59));
                // Long60 ends the integer block, 61 pairs in.
                ins.FieldValuePairs.Add(ti.Long60, S.Parameter(record1.Long60));
                // String values go through unchanged, null included.
                ins.FieldValuePairs.Add(ti.String01, S.Parameter(record1.String01));
                ins.FieldValuePairs.Add(ti.String02, S.Parameter(record1.String02));
                ins.FieldValuePairs.Add(ti.String03, S.Parameter(record1.String03));
                ins.FieldValuePairs.Add(ti.String04, S.Parameter(record1.String04));
                ins.FieldValuePairs.Add(ti.String05, S.Parameter(record1.String05));
                ins.FieldValuePairs.Add(ti.String06, S.Parameter(record1.String06));
                ins.FieldValuePairs.Add(ti.String07, S.Parameter(record1.String07));
                ins.FieldValuePairs.Add(ti.String08, S.Parameter(record1.String08));
                ins.FieldValuePairs.Add(ti.String09, S.Parameter(record1.String09));
                ins.FieldValuePairs.Add(ti.String10, S.Parameter(record1.String10));
                ins.FieldValuePairs.Add(ti.String11, S.Parameter(record1.String11));
                ins.FieldValuePairs.Add(ti.String12, S.Parameter(record1.String12));
                ins.FieldValuePairs.Add(ti.String13, S.Parameter(record1.String13));
                ins.FieldValuePairs.Add(ti.String14, S.Parameter(record1.String14));
                ins.FieldValuePairs.Add(ti.String15, S.Parameter(record1.String15));
                ins.FieldValuePairs.Add(ti.String16, S.Parameter(record1.String16));
                ins.FieldValuePairs.Add(ti.String17, S.Parameter(record1.String17));
                ins.FieldValuePairs.Add(ti.String18, S.Parameter(record1.String18));
                ins.FieldValuePairs.Add(ti.String19, S.Parameter(record1.String19));
                ins.FieldValuePairs.Add(ti.String20, S.Parameter(record1.String20));
                ins.FieldValuePairs.Add(ti.String21, S.Parameter(record1.String21));
                ins.FieldValuePairs.Add(ti.String22, S.Parameter(record1.String22));
                ins.FieldValuePairs.Add(ti.String23, S.Parameter(record1.String23));
                ins.FieldValuePairs.Add(ti.String24, S.Parameter(record1.String24));
                ins.FieldValuePairs.Add(ti.String25, S.Parameter(record1.String25));
                ins.FieldValuePairs.Add(ti.String26, S.Parameter(record1.String26));
                ins.FieldValuePairs.Add(ti.String27, S.Parameter(record1.String27));
                ins.FieldValuePairs.Add(ti.String28, S.Parameter(record1.String28));
                ins.FieldValuePairs.Add(ti.String29, S.Parameter(record1.String29));
                ins.FieldValuePairs.Add(ti.String30, S.Parameter(record1.String30));
                ins.FieldValuePairs.Add(ti.String31, S.Parameter(record1.String31));
                ins.FieldValuePairs.Add(ti.String32, S.Parameter(record1.String32));
                ins.FieldValuePairs.Add(ti.String33, S.Parameter(record1.String33));
                ins.FieldValuePairs.Add(ti.String34, S.Parameter(record1.String34));
                ins.FieldValuePairs.Add(ti.String35, S.Parameter(record1.String35));
                ins.FieldValuePairs.Add(ti.String36, S.Parameter(record1.String36));
                ins.FieldValuePairs.Add(ti.String37, S.Parameter(record1.String37));
                ins.FieldValuePairs.Add(ti.String38, S.Parameter(record1.String38));
                ins.FieldValuePairs.Add(ti.String39, S.Parameter(record1.String39));
                // String40 brings the statement to 101 pairs.
                ins.FieldValuePairs.Add(ti.String40, S.Parameter(record1.String40));
                // The ten double fields close each statement.
                ins.FieldValuePairs.Add(ti.Double01, S.Parameter(record1.Double01));
                ins.FieldValuePairs.Add(ti.Double02, S.Parameter(record1.Double02));
                ins.FieldValuePairs.Add(ti.Double03, S.Parameter(record1.Double03));
                ins.FieldValuePairs.Add(ti.Double04, S.Parameter(record1.Double04));
                ins.FieldValuePairs.Add(ti.Double05, S.Parameter(record1.Double05));
                ins.FieldValuePairs.Add(ti.Double06, S.Parameter(record1.Double06));
                ins.FieldValuePairs.Add(ti.Double07, S.Parameter(record1.Double07));
                ins.FieldValuePairs.Add(ti.Double08, S.Parameter(record1.Double08));
                ins.FieldValuePairs.Add(ti.Double09, S.Parameter(record1.Double09));
                // Double10 is the 111th pair, completing the statement before it is yielded.
                ins.FieldValuePairs.Add(ti.Double10, S.Parameter(record1.Double10));
                // The insert is handed out before the next record is touched, so the caller can
                // run it at once or collect it first. If the caller stops enumerating early, the
                // records not yet reached are left with id 0.
                yield return ins;
            }
        }


        /// <summary>
        /// Converts a UDContactSmall data row to UDContactSmallRecordData
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static UDContactSmallRecordData
            ToRecordData(this UDContactSmallRow row)
        {
            // Copies every field of the row one to one, with no conversion, database access or id
            // handling. An id of 0 stays 0 here and is replaced only if the record later goes
            // through ToInsertAsync or ToInsertsAsync. The field list and order match FromRecord,
            // so record data built either way has the same shape. A null row throws
            // NullReferenceException at the first field read, because an extension method accepts
            // a null receiver.
            return new UDContactSmallRecordData()
            { 
                UdcontactSmallId = row.UdcontactSmallId,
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
                Double10 = row.Double10,
            };
        }
    }
}
