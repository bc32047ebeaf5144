using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Class that is used internally to convert between rows and records
    /// and should need no attention from the user of
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ComptrGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// Translate select into an enumerable of <see cref="ComptrGroupLinkRecordData"/>
        /// </summary>
        /// <param name="select">Select to be translated</param>
        /// <param name="cancellationToken">Cancelation token that may cancel the request</param>
        /// <remarks>
        /// This method is not part of the public API.
        /// </remarks>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ComptrGroupLinkRecordData> FromSelectAsync(this TargetedSelect<ComptrGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Reads every column of the table, so each record carries all the fields that
            // FromRecord casts below.
            return from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
                   select record.FromRecord();
        }

        /// <summary>
        /// Translate a record into a <see cref="ComptrGroupLinkRecordData"/>
        /// </summary>
        /// <param name="record">Record to be translated</param>
        /// <remarks>
        /// This method is not part of the public API.
        /// </remarks>
        public static ComptrGroupLinkRecordData FromRecord(this TargetedDataRecord<ComptrGroupLinkTableInfo> record)
        {
            var t = record.Table;
            // Each cast requires the column to hold exactly that type; a DBNull or a differently
            // typed value throws InvalidCastException instead of being converted.
            return new ComptrGroupLinkRecordData {
                ComptrgrouplinkId = (System.Int32)record.Reader[t.ComptrgrouplinkId],
                ComptrId = (System.Int32)record.Reader[t.ComptrId],
                GroupId = (System.Int32)record.Reader[t.GroupId],
                Registered = (System.DateTime)record.Reader[t.Registered],
                RegisteredAssociateId = (System.Int32)record.Reader[t.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[t.Updated],
                UpdatedAssociateId = (System.Int32)record.Reader[t.UpdatedAssociateId],
                UpdatedCount = (System.Int16)record.Reader[t.UpdatedCount]            };
        }

        /// <summary>
        /// Translate a <see cref="ComptrGroupLinkRecordData"/> into a <see cref="Insert"/>
        /// </summary>
        /// <param name="record">Record to be translated</param>
        /// <param name="cancellationToken">Cancelation token that may cancel the request</param>
        /// <remarks>
        /// This method is not part of the public API.
        /// </remarks>
        public static async Task<Insert> ToInsertAsync(this ComptrGroupLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetComptrGroupLinkTableInfo();
            var ins = S.NewInsert();
            // A zero id means "not yet assigned": a new id is fetched from the sequence and
            // written back onto the record, so the caller sees the id that was inserted. A nonzero
            // id is kept as given.
            record.ComptrgrouplinkId = record.ComptrgrouplinkId == default ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ComptrgrouplinkId;
            ins.FieldValuePairs.Add(ti.ComptrgrouplinkId, S.Parameter(record.ComptrgrouplinkId));
            ins.FieldValuePairs.Add(ti.ComptrId, S.Parameter(record.ComptrId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is the only value passed with the extra true argument; the other fields
            // use the plain form.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Takes a list of <see cref="ComptrGroupLinkRecordData"/> and returns a list of <see cref="Insert"/>
        /// </summary>
        /// <param name="records">The list of records to be translated</param>
        /// <param name="cancellationToken">Cancelation token that may cancel the request</param>
        /// <remarks>
        /// This method is not part of the public API.
        /// </remarks>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ComptrGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetComptrGroupLinkTableInfo();
            // Counts the records still lacking an id so the sequence is asked only once for the
            // whole block. The records are enumerated again below, so the source must yield the
            // same items both times.
            var noid = records.Count(r => r.ComptrgrouplinkId == default);
            // Assumes the sequence returns the first id of a block of noid ids. With noid 3 and a
            // returned 500, the id-less records get 500, 501 and 502 in enumeration order. When
            // every record already has an id the sequence is not called.
            var nextId = noid > 0 ? await Sequence.GetNextAsync(ti, noid, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Only records with a zero id use the reserved block; nextId advances solely for
                // them, so ids given by the caller leave no gaps in it.
                record.ComptrgrouplinkId = record.ComptrgrouplinkId == default ? nextId++ : record.ComptrgrouplinkId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ComptrgrouplinkId, S.Parameter(record.ComptrgrouplinkId));
                ins.FieldValuePairs.Add(ti.ComptrId, S.Parameter(record.ComptrId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are produced lazily, so ids are written back to a record only when its
                // insert has been consumed.
                yield return ins;
            }
        }

        /// <summary>
        /// Translate a <see cref="ComptrGroupLinkRow"/> to <see cref="ComptrGroupLinkRecordData"/>
        /// </summary>
        /// <remarks>
        /// This method is not part of the public API.
        /// </remarks>
        public static ComptrGroupLinkRecordData ToRecordData(this ComptrGroupLinkRow row)
        {
            return new ComptrGroupLinkRecordData {
                ComptrgrouplinkId = row.ComptrgrouplinkId,
                ComptrId = row.ComptrId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount            };
        }

        /// <summary>
        /// Translate select into an enumerable of <see cref="ComptrGroupLinkRecordData"/>
        /// </summary>
        /// <param name="select">Select to be translated</param>
        /// <remarks>
        /// This method is not part of the public API.
        /// </remarks>
        public static IEnumerable<ComptrGroupLinkRecordData> FromSelect(this TargetedSelect<ComptrGroupLinkTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, reading the same full set of columns.
            return from record in @select.Records(@select.Table.All)
                   select record.FromRecord();
        }
    }
}
