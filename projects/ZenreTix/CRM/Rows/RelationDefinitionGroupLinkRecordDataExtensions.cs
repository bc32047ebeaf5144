/*
 * Converts link records between three forms: records read through a select,
 * RelationDefinitionGroupLinkRecordData objects, and Insert statements. On the read path,
 * FromSelect and FromSelectAsync run the select over every column of the table and pass each
 * record to FromRecord, which unboxes one reader value per property. On the write path,
 * ToInsertAsync and ToInsertsAsync give any record whose ReldefgrouplinkId is 0 a value from the
 * table's sequence, store that value back on the record, and add one parameter per column.
 * ToRecordData copies the same eight fields from a row object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;




namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class RelationDefinitionGroupLinkRecordDataExtensions
{
  public static async IAsyncEnumerable<RelationDefinitionGroupLinkRecordData>
      FromSelectAsync(
      this TargetedSelect<RelationDefinitionGroupLinkTableInfo> select,
      [EnumeratorCancellation] CancellationToken cancellationToken = default)
  {
    // Asking for select.Table.All puts every column in the result, so each reader lookup in
    // FromRecord finds its column.
    await foreach (var record in select.RecordsAsync(
        cancellationToken, select.Table.All))
    {
      yield return record.FromRecord();
    }
  }
public static RelationDefinitionGroupLinkRecordData FromRecord(
      this TargetedDataRecord<RelationDefinitionGroupLinkTableInfo> record
      )
  {
    var table = record.Table;
    // Each value is unboxed with a direct cast, so a DBNull or a value of another CLR type throws
    // InvalidCastException, and UpdatedCount must come back as a 16-bit value.
    return new RelationDefinitionGroupLinkRecordData
    {
      ReldefgrouplinkId = (System.Int32)record.Reader[table.ReldefgrouplinkId],
      ReldefId = (System.Int32)record.Reader[table.ReldefId],
      GroupId = (System.Int32)record.Reader[table.GroupId],
      Registered = (System.DateTime)record.Reader[table.Registered],
      RegisteredAssociateId = (System.Int32)record.Reader[table.RegisteredAssociateId],
      Updated = (System.DateTime)record.Reader[table.Updated],
      UpdatedAssociateId = (System.Int32)record.Reader[table.UpdatedAssociateId],
      UpdatedCount = (System.Int16)record.Reader[table.UpdatedCount],
    };
  }

  public static async Task<Insert> ToInsertAsync(
    this RelationDefinitionGroupLinkRecordData record,
    CancellationToken cancellationToken = default)
  {
    var ti = TablesInfo.GetRelationDefinitionGroupLinkTableInfo();
    var ins = S.NewInsert();
    // An id of 0 counts as unassigned. The record itself is updated, so after the call the
    // caller's object holds the same id that goes into the statement.
    record.ReldefgrouplinkId = record.ReldefgrouplinkId != default ? record.ReldefgrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
    ins.FieldValuePairs.Add(ti.ReldefgrouplinkId, S.Parameter(record.ReldefgrouplinkId));
    ins.FieldValuePairs.Add(ti.ReldefId, S.Parameter(record.ReldefId));
    ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
    ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
    ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
    ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
    ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
    ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
    return ins;
  }

  public static async IAsyncEnumerable<Insert>
      ToInsertsAsync(
      this IEnumerable<RelationDefinitionGroupLinkRecordData> records,
      [EnumeratorCancellation] CancellationToken cancellationToken = default)
  {
    var ti = TablesInfo.GetRelationDefinitionGroupLinkTableInfo();
    int reqSequenceCount;
        // Counting the records that still need an id lets one sequence call reserve all of them.
        reqSequenceCount = records.Count(
      r => r.ReldefgrouplinkId == default
    );
    // The returned value is used as the first id of the block. With ids 0, 7 and 0 the count is 2,
    // and if the call returns 100 the records get 100, 7 and 101. No sequence call is made when
    // every record already has an id.
    int currentSequence = reqSequenceCount > 0 ?
      await Sequence.GetNextAsync(ti, reqSequenceCount, cancellationToken) : 0;
    foreach (var record in records)
    {

        record.ReldefgrouplinkId = record.ReldefgrouplinkId != default ? record.ReldefgrouplinkId : currentSequence++;

      var ins = S.NewInsert();
      ins.FieldValuePairs.Add(ti.ReldefgrouplinkId, S.Parameter(record.ReldefgrouplinkId));
      ins.FieldValuePairs.Add(ti.ReldefId, S.Parameter(record.ReldefId));
      ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      // Because this is an iterator, nothing runs until enumeration starts, and ids are written
      // onto records only as far as the caller enumerates.
      yield return ins;
    }
  }

  public static RelationDefinitionGroupLinkRecordData
      ToRecordData(
      this RelationDefinitionGroupLinkRow row)
  {
    return new RelationDefinitionGroupLinkRecordData
    {
      ReldefgrouplinkId = row.ReldefgrouplinkId,
      ReldefId = row.ReldefId,
      GroupId = row.GroupId,
      Registered = row.Registered,
      RegisteredAssociateId = row.RegisteredAssociateId,
      Updated = row.Updated,
      UpdatedAssociateId = row.UpdatedAssociateId,
      UpdatedCount = row.UpdatedCount,
    };
  }
public static IEnumerable<RelationDefinitionGroupLinkRecordData> FromSelect(
      this TargetedSelect<RelationDefinitionGroupLinkTableInfo> select
      )
  {
    // Synchronous counterpart of FromSelectAsync, using the same full-column select.
    foreach (var record in select.Records(select.Table.All))
    {
      yield return record.FromRecord();
    }
  }
}
