/*
 * Converts rows of the ErpExternalKey table between a database reader, the plain field-bag class
 * ErpExternalKeyRecordData, and Insert statements. FromSelectAsync streams each record of a
 * targeted select through FromRecord, which casts every column into the matching field.
 * ToInsertAsync and ToInsertsAsync build one Insert per record, taking an id from Sequence for any
 * record whose ErpExternalKeyId is zero and writing that id back into the record. ToRecordData
 * copies an ErpExternalKeyRow into the same class field for field.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ErpExternalKeyRecordData
{
    /// <summary>
    /// Zero marks a record that has no id yet; the insert builders replace it with a sequence
    /// value.
    /// </summary>
    public int ErpExternalKeyId;
    public int ErpInternalKeyId;
    public int ErpConnectionId;
    public string ErpKey = string.Empty;
    public ErpActorType ActorType;
    public string MostRecentTimestamp = string.Empty;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}

[ExcludeFromCodeCoverage]
public static partial class ErpExternalKeyRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ErpExternalKeyRecordData> FromSelectAsync(this TargetedSelect<ErpExternalKeyTableInfo> select, CancellationToken cancellationToken = default)
    {
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each column is cast directly, so a DBNull or a value of a different CLR type in any column
    /// throws InvalidCastException instead of giving a default.
    /// </summary>
    public static ErpExternalKeyRecordData FromRecord(this TargetedDataRecord<ErpExternalKeyTableInfo> record)
    {
        var ti = record.Table;
        return new ErpExternalKeyRecordData
        {
            ErpExternalKeyId = (int)record.Reader[ti.ErpExternalKeyId],
            ErpInternalKeyId = (int)record.Reader[ti.ErpInternalKeyId],
            ErpConnectionId = (int)record.Reader[ti.ErpConnectionId],
            ErpKey = (string)record.Reader[ti.ErpKey],
            ActorType = (ErpActorType)(short)record.Reader[ti.ActorType],
            MostRecentTimestamp = (string)record.Reader[ti.MostRecentTimestamp],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
    }

    public static async Task<Insert> ToInsertAsync(this ErpExternalKeyRecordData record, CancellationToken cancellationToken = default)
    {
        // Fetches the table info and a fresh Insert; the record is changed in place, so the caller
        // sees any id assigned here.
        var ti = TablesInfo.GetErpExternalKeyTableInfo();
        var ins = S.NewInsert();
        // A nonzero id is kept as given; a zero id gets the next sequence value, for example 0
        // becomes whatever GetNextAsync returns, such as 500.
        record.ErpExternalKeyId = record.ErpExternalKeyId != 0 ? record.ErpExternalKeyId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.ErpExternalKeyId, S.Parameter(record.ErpExternalKeyId));
        ins.FieldValuePairs.Add(ti.ErpInternalKeyId, S.Parameter(record.ErpInternalKeyId));
        ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
        ins.FieldValuePairs.Add(ti.ErpKey, S.Parameter(record.ErpKey));
        ins.FieldValuePairs.Add(ti.ActorType, S.Parameter(record.ActorType));
        ins.FieldValuePairs.Add(ti.MostRecentTimestamp, S.Parameter(record.MostRecentTimestamp));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// Being an async iterator, nothing runs and no sequence values are taken until the result is
    /// first enumerated.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ErpExternalKeyRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetErpExternalKeyTableInfo();

        // Reserves ids for all zero-id records with one sequence call; records is enumerated here
        // and again below, so it must yield the same items both times.
        var sequenceCount = records.Count(r => r.ErpExternalKeyId == 0);
        // When no record needs an id the sequence is not called and the counter stays unused.
        var nextSequenceValue = sequenceCount > 0 ? await Sequence.GetNextAsync(ti, sequenceCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            var ins = S.NewInsert();

            // Zero ids take consecutive values in enumeration order: with 5 records of which 3
            // have id 0 and a returned start of 100, those three get 100, 101 and 102.
            record.ErpExternalKeyId = record.ErpExternalKeyId != 0 ? record.ErpExternalKeyId : nextSequenceValue++;
            ins.FieldValuePairs.Add(ti.ErpExternalKeyId, S.Parameter(record.ErpExternalKeyId));
            ins.FieldValuePairs.Add(ti.ErpInternalKeyId, S.Parameter(record.ErpInternalKeyId));
            ins.FieldValuePairs.Add(ti.ErpConnectionId, S.Parameter(record.ErpConnectionId));
            ins.FieldValuePairs.Add(ti.ErpKey, S.Parameter(record.ErpKey));
            ins.FieldValuePairs.Add(ti.ActorType, S.Parameter(record.ActorType));
            ins.FieldValuePairs.Add(ti.MostRecentTimestamp, S.Parameter(record.MostRecentTimestamp));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary>
    /// Plain field copy from a row object; no sequence or database access happens here.
    /// </summary>
    public static ErpExternalKeyRecordData ToRecordData(this ErpExternalKeyRow row)
    {
        return new ErpExternalKeyRecordData
        {
            ErpExternalKeyId = row.ErpExternalKeyId,
            ErpInternalKeyId = row.ErpInternalKeyId,
            ErpConnectionId = row.ErpConnectionId,
            ErpKey = row.ErpKey,
            ActorType = row.ActorType,
            MostRecentTimestamp = row.MostRecentTimestamp,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
