/*
 * Maps rows of the CustConfig table to CustConfigRecordData objects and turns those objects into
 * parameterized insert statements. FromSelect and FromSelectAsync read every column of a selection
 * and convert each reader record through FromRecord. ToInsertAsync and ToInsertsAsync take a
 * CustConfigId of 0 to mean "not yet assigned": they draw ids from the table's sequence and write
 * them back into the records before building the inserts. ToRecordData copies a CustConfigRow's
 * fields into a new record without touching the sequence.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Text;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Diagnostics;

    using System;
    using System.Data.SqlTypes;

    /// <summary>
    /// Data transfer record for row CustConfigRow
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class CustConfigRecordDataExtensions
    {
        /// <summary>
        /// Create list of CustConfigRecordData from a selection from the CustConfig table
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<CustConfigRecordData> FromSelectAsync(this TargetedSelect<CustConfigTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All requests every column, which FromRecord needs because it
            // reads all nine fields from the reader.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Create CustConfigRecordData from a record
        /// </summary>
        public static CustConfigRecordData FromRecord(this TargetedDataRecord<CustConfigTableInfo> record)
        {
            var ti = record.Table;
            // Each column is cast directly with a null-forgiving operator, so a NULL or
            // differently typed column value makes the cast throw. Type is unboxed as a short and
            // then converted to ConfigType.
            return new CustConfigRecordData
            {
                CustConfigId = (int)record.Reader[ti.CustConfigId]!,
                Type = (ConfigType)(short)record.Reader[ti.Type]!,
                Config = (string)record.Reader[ti.Config]!,
                CustLangId = (int)record.Reader[ti.CustLangId]!,
                Registered = (DateTime)record.Reader[ti.Registered]!,
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId]!,
                Updated = (DateTime)record.Reader[ti.Updated]!,
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId]!,
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]!,
            };
        }

        /// <summary>
        /// Transform record to an insert statement.
        /// </summary>
        public async static Task<Insert> ToInsertAsync(this CustConfigRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCustConfigTableInfo();
            var ins = S.NewInsert();

            // A non-zero id is kept, so an id of 42 stays 42; an id of 0 is replaced by one value
            // fetched from the table's sequence.
            var sequenceKey = record.CustConfigId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.CustConfigId;
            // The chosen id is written back into the caller's record, so after the call the caller
            // can see the key that will be inserted.
            record.CustConfigId = sequenceKey;
            ins.FieldValuePairs.Add(ti.CustConfigId, S.Parameter(record.CustConfigId));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.Config, S.Parameter(record.Config));
            ins.FieldValuePairs.Add(ti.CustLangId, S.Parameter(record.CustLangId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Transform records to insert statements.
        /// </summary>
        public async static IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CustConfigRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetCustConfigTableInfo();
            // Only records whose id is 0 are counted, so ids can be reserved in one sequence call.
            // The enumerable is walked twice, here and in the loop, so it must yield the same
            // record objects both times or the assigned ids are lost.
            var count = records.Count(r => r.CustConfigId == 0);
            // The result is treated as the first of count consecutive ids. For example, with three
            // zero-id records and a returned value of 100, they get 100, 101 and 102. When no
            // record needs an id, the sequence is not called.
            var nextCustConfigId = count > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records)
            {
                if (record.CustConfigId == 0)
                {
                    // The post-increment hands out the current value and then advances it, so ids
                    // follow the order of the input.
                    record.CustConfigId = nextCustConfigId++;
                }
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CustConfigId, S.Parameter(record.CustConfigId));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.Config, S.Parameter(record.Config));
                ins.FieldValuePairs.Add(ti.CustLangId, S.Parameter(record.CustLangId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are yielded one at a time, so a record's id is assigned only when
                // enumeration reaches it.
                yield return ins;
            }
        }

        /// <summary>
        /// Create record data for a row defaults etc.
        /// </summary>
        public static CustConfigRecordData ToRecordData(this CustConfigRow row)
        {
            // This is a plain field copy. A row whose CustConfigId is 0 gives a record with id 0,
            // which the insert methods later replace from the sequence.
            return new CustConfigRecordData
            {
                CustConfigId = row.CustConfigId,
                Type = row.Type,
                Config = row.Config,
                CustLangId = row.CustLangId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Create list of CustConfigRecordData from a selection from the CustConfig table
        /// </summary>
        public static IEnumerable<CustConfigRecordData> FromSelect(this TargetedSelect<CustConfigTableInfo> select)
        {
            // This is the synchronous counterpart of FromSelectAsync and uses the same all-column
            // selection and FromRecord mapping.
            return select.Records(select.Table.All).Select(record => FromRecord(record));
        }

    }
}
