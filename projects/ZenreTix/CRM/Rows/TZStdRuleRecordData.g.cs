#nullable enable
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class TZStdRuleRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TZStdRuleRecordData> FromSelectAsync(this TargetedSelect<TZStdRuleTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select
                .RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        public static TZStdRuleRecordData FromRecord(this TargetedDataRecord<TZStdRuleTableInfo> record)
        {
            var ti = record.Table;

            return new TZStdRuleRecordData
            {
                TZStdRuleId = (int)record.Reader[ti.TZStdRuleId],
                TZLocationId = (int)record.Reader[ti.TZLocationId],
                ValidFrom = (DateTime)record.Reader[ti.ValidFrom],
                Bias = (Int16)record.Reader[ti.Bias],
                Description = (string)record.Reader[ti.Description],
                IsBuiltIn = (Int16)record.Reader[ti.IsBuiltIn],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[ti.UpdatedCount]
            };
        }

        public static async Task<Insert> ToInsertAsync(this TZStdRuleRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTZStdRuleTableInfo();

            var ins = S.NewInsert();

            record.TZStdRuleId = (record.TZStdRuleId != 0) ? record.TZStdRuleId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.TZStdRuleId, S.Parameter(record.TZStdRuleId));
            ins.FieldValuePairs.Add(ti.TZLocationId, S.Parameter(record.TZLocationId));
            ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
            ins.FieldValuePairs.Add(ti.Bias, S.Parameter(record.Bias, true));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TZStdRuleRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTZStdRuleTableInfo();

            var recordsToGetNewIds = records.Count(r => r.TZStdRuleId == 0);
            var nextAvailableId = (recordsToGetNewIds > 0) ? await Sequence.GetNextAsync(ti, recordsToGetNewIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                if (record.TZStdRuleId == 0)
                    record.TZStdRuleId = nextAvailableId++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TZStdRuleId, S.Parameter(record.TZStdRuleId));
                ins.FieldValuePairs.Add(ti.TZLocationId, S.Parameter(record.TZLocationId));
                ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
                ins.FieldValuePairs.Add(ti.Bias, S.Parameter(record.Bias, true));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        public static TZStdRuleRecordData ToRecordData(this TZStdRuleRow row)
        {
            return new TZStdRuleRecordData
            {
                TZStdRuleId = row.TZStdRuleId,
                TZLocationId = row.TZLocationId,
                ValidFrom = row.ValidFrom,
                Bias = row.Bias,
                Description = row.Description,
                IsBuiltIn = row.IsBuiltIn,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }

        public static IEnumerable<TZStdRuleRecordData> FromSelect(this TargetedSelect<TZStdRuleTableInfo> select)
        {
            return select
                .Records(select.Table.All)
                .Select(record => record.FromRecord());
        }
    }
}
