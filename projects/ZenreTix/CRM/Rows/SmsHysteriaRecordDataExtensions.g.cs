using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging.SOLogging;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class SmsHysteriaRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<SmsHysteriaRecordData> FromSelectAsync(
            this TargetedSelect<SmsHysteriaTableInfo> select,
            System.Threading.CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => FromRecord(record));
        }

        public static SmsHysteriaRecordData FromRecord(this TargetedDataRecord<SmsHysteriaTableInfo> record)
        {
            var t = record.Table;
            var record1 = record.Reader;
            return new SmsHysteriaRecordData
            {
                SmsHysteriaId = (int)record1[t.SmsHysteriaId],
                RecipientAddress = (string)record1[t.RecipientAddress],
                CreatedAt = (DateTime)record1[t.CreatedAt],
            }            ;
        }
        
        public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(
            this SmsHysteriaRecordData record,
            System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSmsHysteriaTableInfo();
            var ins = S.NewInsert();

            record.SmsHysteriaId = record.SmsHysteriaId != 0
                ? record.SmsHysteriaId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.SmsHysteriaId, S.Parameter(record.SmsHysteriaId));
            ins.FieldValuePairs.Add(ti.RecipientAddress, S.Parameter(record.RecipientAddress));
            ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<SmsHysteriaRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSmsHysteriaTableInfo();

            // Assign ids in one batch if needed.
            var needsIds = records.Count(r => r.SmsHysteriaId == 0);
            var nextId = needsIds > 0
                ? await Sequence.GetNextAsync(ti, needsIds, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                record.SmsHysteriaId = record.SmsHysteriaId != 0
                    ? record.SmsHysteriaId
                    : nextId++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SmsHysteriaId, S.Parameter(record.SmsHysteriaId));
                ins.FieldValuePairs.Add(ti.RecipientAddress, S.Parameter(record.RecipientAddress));
                ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
                yield return ins;
            }
        }

        public static SmsHysteriaRecordData ToRecordData(this SmsHysteriaRow row)
        {
            return new SmsHysteriaRecordData
            {
                SmsHysteriaId = row.SmsHysteriaId,
                RecipientAddress = row.RecipientAddress,
                CreatedAt = row.CreatedAt,
            };
        }
    }
}
