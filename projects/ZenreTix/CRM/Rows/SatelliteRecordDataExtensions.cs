/*
 * Converts satellite table data between database records, SatelliteRecordData objects and Insert
 * statements, and copies SatelliteRow objects into SatelliteRecordData. FromSelectAsync reads
 * every column of a targeted select and maps each record through FromRecord. ToInsertAsync and
 * ToInsertsAsync treat a SatelliteId of zero as unassigned, take ids from the table's sequence for
 * those records, write the chosen id back onto the record, and build one parameterized Insert per
 * record.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Extension methods for SatelliteRecordData class.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class SatelliteRecordDataExtensions
{
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SatelliteRecordData> FromSelectAsync(this TargetedSelect<SatelliteTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selecting all columns lets FromRecord read every field; each record is converted as the
        // sequence is enumerated, not up front.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(
                record => record.FromRecord()
                );
    }

    public static SatelliteRecordData FromRecord(this TargetedDataRecord<SatelliteTableInfo> record)
    {
        var ti = record.Table;
        // Each value is cast straight to its field type, so a column holding null or a value of
        // another type makes the cast throw instead of yielding a default.
        return new SatelliteRecordData
        {
            SatelliteId = (System.Int32)record.Reader[ti.SatelliteId],
            AreaId = (System.Int32)record.Reader[ti.AreaId],
            ContactId = (System.Int32)record.Reader[ti.ContactId],
            EncryptedComm = (System.Int16)record.Reader[ti.EncryptedComm],
            DSN = (System.String)record.Reader[ti.DSN],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (System.Int32)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (System.Int32)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (System.Int16)record.Reader[ti.UpdatedCount]
        };
    }
    public static async Task<Insert> ToInsertAsync(this SatelliteRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSatelliteTableInfo();
        Insert ins = S.NewInsert();
        // A zero id takes the next sequence value and is stored on the record, so the caller sees
        // the id that was inserted; a nonzero id is kept as given.
        record.SatelliteId = record.SatelliteId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SatelliteId;
        ins.FieldValuePairs.Add(ti.SatelliteId, S.Parameter(record.SatelliteId));
        ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
        ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
        ins.FieldValuePairs.Add(ti.EncryptedComm, S.Parameter(record.EncryptedComm, true));
        ins.FieldValuePairs.Add(ti.DSN, S.Parameter(record.DSN));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SatelliteRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSatelliteTableInfo();
        // Zero ids are counted first so a single sequence call covers all of them, and the code
        // numbers them consecutively from the returned value; records is enumerated twice, so it
        // must yield the same items both times.
        int zeroIds = records.Count(r => r.SatelliteId == 0);
        var firstId = zeroIds > 0 ? await Sequence.GetNextAsync(ti, zeroIds, cancellationToken) : 0;
        foreach (var record in records)
        {
            // Example: ids 0, 7, 0 give zeroIds 2; if firstId is 50, the records get 50, 7 and 51,
            // because the postfix increment assigns first and then advances.
            record.SatelliteId = record.SatelliteId == 0 ? firstId++ : record.SatelliteId;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SatelliteId, S.Parameter(record.SatelliteId));
            ins.FieldValuePairs.Add(ti.AreaId, S.Parameter(record.AreaId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.EncryptedComm, S.Parameter(record.EncryptedComm, true));
            ins.FieldValuePairs.Add(ti.DSN, S.Parameter(record.DSN));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Ids are written back only as enumeration reaches each record, so stopping early
            // leaves later zero-id records unchanged.
            yield return ins;
        }
    }

    public static SatelliteRecordData ToRecordData(this SatelliteRow row)
    {
        // Copies the fields one to one and assigns no id, so a zero SatelliteId stays zero until
        // an insert method fills it in.
        return new SatelliteRecordData
        {
            SatelliteId = row.SatelliteId,
            AreaId = row.AreaId,
            ContactId = row.ContactId,
            EncryptedComm = row.EncryptedComm,
            DSN = row.DSN,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
