/*
 * Converts between ReasonStalled table data and ReasonStalledRecordData objects. FromSelect and
 * FromSelectAsync select every column and map each record with FromRecord, and ToRecordData copies
 * the fields from a loaded ReasonStalledRow. ToInsertAsync and ToInsertsAsync go the other way,
 * building Insert statements after giving records with a zero id a value from the table's
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

#nullable enable

namespace ZenreTix.CRM.Rows
{

  [ExcludeFromCodeCoverage]
  public static class ReasonStalledRecordDataExtensions
  {

    /// <summary>
    /// Asks for all columns because FromRecord reads each of them; records are mapped only as the
    /// caller enumerates the result.
    /// </summary>
    public static IAsyncEnumerable<ReasonStalledRecordData> FromSelectAsync(this TargetedSelect<ReasonStalledTableInfo> select, CancellationToken cancellationToken = default)
    {
      return 
        select.RecordsAsync(cancellationToken, select.Table.All)
      .Select(record => FromRecord(record));
    }

    /// <summary>
    /// Each column value is cast directly to the property's type, so Rank, Deleted and UpdatedCount
    /// must come back as short.
    /// </summary>
    public static ReasonStalledRecordData FromRecord(this TargetedDataRecord<ReasonStalledTableInfo> record)
    {
      var ti = record.Table;
      return new ReasonStalledRecordData
      {
        ReasonStalledId = (int)record.Reader[ti.ReasonStalledId],
        Name = (string)record.Reader[ti.Name],
        Rank = (short)record.Reader[ti.Rank],
        Tooltip = (string)record.Reader[ti.Tooltip],
        Deleted = (short)record.Reader[ti.Deleted],
        Registered = (DateTime)record.Reader[ti.Registered],
        RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
        Updated = (DateTime)record.Reader[ti.Updated],
        UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
        UpdatedCount = (short)record.Reader[ti.UpdatedCount],
      };
    }

    /// <summary>
    /// A zero ReasonStalledId is replaced by the next sequence value and written back into the
    /// record, so the caller sees the new id; a nonzero id is kept.
    /// </summary>
    public async static Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this ReasonStalledRecordData record, CancellationToken cancellationToken = default)
    {
      var ti = TablesInfo.GetReasonStalledTableInfo();
      var ins = S.NewInsert();


      record.ReasonStalledId = record.ReasonStalledId != 0
        ? record.ReasonStalledId
        : await Sequence.GetNextAsync(ti, cancellationToken); 

      ins.FieldValuePairs.Add(ti.ReasonStalledId, S.Parameter(record.ReasonStalledId));
      ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
      ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
      ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
      ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));


      return ins;
    }

    /// <summary>
    /// All zero-id records share one sequence call for that many values, handed out in order: ids
    /// 0, 42, 0 with a first value N become N, 42, N+1. The records are enumerated twice, once to
    /// count and once to build, so both passes must yield the same items.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ReasonStalledRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      var ti = TablesInfo.GetReasonStalledTableInfo();
      
      var idlessRecordCount = records.Count(r => r.ReasonStalledId == 0);
      var nextId = idlessRecordCount > 0
        ? await Sequence.GetNextAsync(ti, idlessRecordCount, cancellationToken)
        : 0;
      // Ids are assigned as the caller pulls each insert, so stopping enumeration early leaves
      // later records with a zero id.
      foreach (var record in records) {
        record.ReasonStalledId = record.ReasonStalledId != 0
          ? record.ReasonStalledId
          : nextId++;
        var ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.ReasonStalledId, S.Parameter(record.ReasonStalledId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        yield return ins;
      }
    }




    /// <summary>
    /// Copies every column field of the row into a new record object.
    /// </summary>
    public static ReasonStalledRecordData ToRecordData(this ReasonStalledRow row)
    {
      return new ReasonStalledRecordData
      {
        ReasonStalledId = row.ReasonStalledId,
        Name = row.Name,
        Rank = row.Rank,
        Tooltip = row.Tooltip,
        Deleted = row.Deleted,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount,
      };
    }

    /// <summary>
    /// Synchronous form of FromSelectAsync, selecting all columns and mapping each record with
    /// FromRecord.
    /// </summary>
    public static IEnumerable<ReasonStalledRecordData> FromSelect(this TargetedSelect<ReasonStalledTableInfo> select)
    {
      return 
        select.Records(select.Table.All)
      .Select(record => FromRecord(record));
    }

  }

}
