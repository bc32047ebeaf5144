/*
 * Converts currency-group link data between the SQL layer, the row objects and plain
 * CurrencyGroupLinkRecordData objects. Reading goes through FromSelectAsync, which maps each
 * fetched record with FromRecord. Writing goes through ToInsertAsync for one record or
 * ToInsertsAsync for a batch, and both build a parameterized Insert over the same eight columns.
 * Both insert builders treat an id of 0 as unassigned, fill it from the table's sequence and write
 * it back onto the record, so the caller's object ends up holding the id that is inserted.
 * ToRecordData copies a row into the same data shape.
 */
namespace ZenreTix.CRM.Rows
{
    using System.Linq;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    #nullable enable
    public static partial class CurrencyGroupLinkRecordDataExtensions
    {
        /// <summary>
        /// The Zomp.SyncMethodGenerator attribute generates a synchronous counterpart of this
        /// method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static System.Collections.Generic.IAsyncEnumerable<CurrencyGroupLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.CurrencyGroupLinkTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All selects every column, which FromRecord needs because it
            // reads all eight fields. Each record is mapped as the sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) =>
            {
                return record.FromRecord();
            });
        }

        /// <summary>
        /// Each field is cast directly from the reader value, so a database null or a column of
        /// another type throws InvalidCastException instead of producing a default.
        /// </summary>
        public static CurrencyGroupLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.CurrencyGroupLinkTableInfo> record) {
            var ti = record.Table;
            return new CurrencyGroupLinkRecordData
            {
                CurrencygrouplinkId = (int) record.Reader[ti.CurrencygrouplinkId],
                CurrencyId = (int) record.Reader[ti.CurrencyId],
                GroupId = (int) record.Reader[ti.GroupId],
                Registered = (System.DateTime) record.Reader[ti.Registered],
                RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime) record.Reader[ti.Updated],
                UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short) record.Reader[ti.UpdatedCount]
            };
        }

        public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this CurrencyGroupLinkRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetCurrencyGroupLinkTableInfo();
            var ins = ZenreTix.Data.S.NewInsert();
            // An id of 0 means no id has been assigned yet, so one value is taken from the
            // sequence. Any nonzero id, such as 42, is kept as it is.
            record.CurrencygrouplinkId = record.CurrencygrouplinkId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.CurrencygrouplinkId;
            ins.FieldValuePairs.Add(ti.CurrencygrouplinkId, ZenreTix.Data.S.Parameter(record.CurrencygrouplinkId));
            ins.FieldValuePairs.Add(ti.CurrencyId, ZenreTix.Data.S.Parameter(record.CurrencyId));
            ins.FieldValuePairs.Add(ti.GroupId, ZenreTix.Data.S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// This is a lazy async iterator. The sequence call and every Insert happen only as the
        /// caller enumerates, and the token also arrives through WithCancellation.
        /// </summary>
        public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<CurrencyGroupLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetCurrencyGroupLinkTableInfo();
            // The records are enumerated twice, once here and once in the loop, so the source must
            // yield the same objects both times or the count and the ids will not match.
            var count = records.Count(r => r.CurrencygrouplinkId == 0);
            // A single sequence request reserves ids for the whole batch, and nextId is then
            // advanced by one per record. For ids 0, 7, 0 the count is 2; if the sequence returns
            // 100, the ids become 100, 7, 101. When no id is 0 the sequence is not called at all.
            var nextId = count > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records)
            {
                record.CurrencygrouplinkId = record.CurrencygrouplinkId == 0 ? nextId++ : record.CurrencygrouplinkId;
                var ins = ZenreTix.Data.S.NewInsert();
                ins.FieldValuePairs.Add(ti.CurrencygrouplinkId, ZenreTix.Data.S.Parameter(record.CurrencygrouplinkId));
                ins.FieldValuePairs.Add(ti.CurrencyId, ZenreTix.Data.S.Parameter(record.CurrencyId));
                ins.FieldValuePairs.Add(ti.GroupId, ZenreTix.Data.S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the fields only and makes no database call.
        /// </summary>
        public static CurrencyGroupLinkRecordData ToRecordData(this CurrencyGroupLinkRow row)
        {
            return new CurrencyGroupLinkRecordData
            {
                CurrencygrouplinkId = row.CurrencygrouplinkId,
                CurrencyId = row.CurrencyId,
                GroupId = row.GroupId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
    #nullable restore
}
