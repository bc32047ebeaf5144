/*
 * Converts LantaVioXml table data between reader records, row objects and record data objects, and
 * builds parameterized inserts from record data. Reads stream every column of a targeted select
 * and map each record through FromRecord. Writes treat a zero LantaVioXmlId as unassigned, fill it
 * from the table's sequence and write it back onto the record before adding both column
 * parameters. The attribute has the sync method generator emit a blocking twin of FromSelectAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class LantaVioXmlRecordDataExtensions
{
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<LantaVioXmlRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.LantaVioXmlTableInfo> select, CancellationToken cancellationToken = default) =>
        select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));

    /// <summary>
    /// Each column is read through the table's column objects and cast directly, so it must hold a
    /// non-null value of the cast type.
    /// </summary>
    public static LantaVioXmlRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.LantaVioXmlTableInfo> record)
    {
        ZenreTix.CRM.Data.LantaVioXmlTableInfo ti = record.Table;
        return new LantaVioXmlRecordData()
        {
            LantaVioXmlId = (int)record.Reader[ti.LantaVioXmlId],
            XmlData = (string)record.Reader[ti.XmlData],
        };
    }

    //method to translate record to insert
#pragma warning disable SA1204
    public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this LantaVioXmlRecordData record, CancellationToken cancellationToken = default)
#pragma warning restore SA1204
        {
            ZenreTix.CRM.Data.LantaVioXmlTableInfo ti = ZenreTix.Data.TablesInfo.GetLantaVioXmlTableInfo();
            ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();

        // The id is resolved first because the insert parameter below uses it, and the caller's
        // record keeps the assigned id.
        record.LantaVioXmlId = record.LantaVioXmlId != 0 ? record.LantaVioXmlId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.LantaVioXmlId, ZenreTix.Data.S.Parameter(record.LantaVioXmlId));
            ins.FieldValuePairs.Add(ti.XmlData, ZenreTix.Data.S.Parameter(record.XmlData));

            return ins;
        }

    // Turn a collection of records into a collection of inserts
#pragma warning disable SA1204
    public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<LantaVioXmlRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
#pragma warning restore SA1204
        {
            ZenreTix.CRM.Data.LantaVioXmlTableInfo ti = ZenreTix.Data.TablesInfo.GetLantaVioXmlTableInfo();

            // The sequence is called once for the whole batch rather than once per record, so
            // records is enumerated twice and must yield the same items both times.
            int number = records.Count(r => r.LantaVioXmlId == 0);

            int value = number > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, number, cancellationToken) : 0;
            foreach (LantaVioXmlRecordData record in records)
                {
                    ZenreTix.Data.SQL.Insert ins = ZenreTix.Data.S.NewInsert();

                    // Ids of 0, 7 and 0 with a sequence result of 100 become 100, 7 and 101.
                    record.LantaVioXmlId = record.LantaVioXmlId != 0 ? record.LantaVioXmlId : value++;
                    ins.FieldValuePairs.Add(ti.LantaVioXmlId, ZenreTix.Data.S.Parameter(record.LantaVioXmlId));
                    ins.FieldValuePairs.Add(ti.XmlData, ZenreTix.Data.S.Parameter(record.XmlData));

                    yield return ins;
                }
        }

    public static LantaVioXmlRecordData ToRecordData(this LantaVioXmlRow row)
    {
        return new LantaVioXmlRecordData
        {
            LantaVioXmlId = row.LantaVioXmlId,
            XmlData = row.XmlData,
        };
    }
}
