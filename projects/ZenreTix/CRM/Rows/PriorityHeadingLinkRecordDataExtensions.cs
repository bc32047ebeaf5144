using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// contains useful extensions to the <see cref="PriorityHeadingLinkRow"/> 
  /// and <see cref="IEnumerable&lt;PriorityHeadingLinkRow&gt;"/> classes that returns the version of the row 
  /// that represents a <see cref="PriorityHeadingLinkRecordData"/>.
  /// </summary>
  /// <remarks>
  /// Getting a <see cref="PriorityHeadingLinkRecordData"/> from a <see cref="PriorityHeadingLinkRow"/> can be very useful when using methods 
  /// in the <see cref="PriorityHeadingLinkRecordDataExtensions"/> class.
  /// </remarks>
  [ExcludeFromCodeCoverage]
  public static class PriorityHeadingLinkRecordDataExtensions
  {
    /// <summary>
    /// Returns the records of the given select as new instances of <see cref="PriorityHeadingLinkRecordData"/>.
    /// </summary>
    /// <param name="select">The select whose records are read.</param>
    /// <param name="cancellationToken">Token used to cancel the read.</param>
    /// <returns>A sequence of <see cref="PriorityHeadingLinkRecordData"/>, one for each record.</returns>
    public static IAsyncEnumerable<PriorityHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<PriorityHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
      // Converts each record as it is read, so the select runs only when the result is enumerated.
      return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }
    /// <summary>
    /// Returns a new instance of <see cref="PriorityHeadingLinkRecordData"/> based on the values contained in the  
    /// <see cref="TargetedDataRecord{PriorityHeadingLinkTableInfo}"/>.
    /// </summary>
    /// <param name="record">The <see cref="TargetedDataRecord{PriorityHeadingLinkTableInfo}"/> instance from which to extract values.</param>
    /// <returns>A new instance of <see cref="PriorityHeadingLinkRecordData"/> that contains the values of the current record.</returns>
    public static PriorityHeadingLinkRecordData FromRecord(this TargetedDataRecord<PriorityHeadingLinkTableInfo> record)
    {
      PriorityHeadingLinkTableInfo ti = record.Table;
      PriorityHeadingLinkRecordData data = new PriorityHeadingLinkRecordData();
      // These casts expect every column to be non-null and of exactly the listed type. A DBNull or
      // a wider type throws InvalidCastException.
      data.PriorityheadinglinkId = (int)record.Reader[ti.PriorityheadinglinkId];
      data.PriorityId = (int)record.Reader[ti.PriorityId];
      data.HeadingId = (int)record.Reader[ti.HeadingId];
      data.Registered = (DateTime)record.Reader[ti.Registered];
      data.RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId];
      data.Updated = (DateTime)record.Reader[ti.Updated];
      data.UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId];
      data.UpdatedCount = (short)record.Reader[ti.UpdatedCount];
      return data;
    }
    /// <summary>
    /// Builds an insert for one record. A record whose id is still zero gets the next value from
    /// the sequence, and that id is written back into the record. The caller can then see the key
    /// that will be inserted, and a second call does not draw another value.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this PriorityHeadingLinkRecordData record, CancellationToken cancellationToken = default)
    {
      PriorityHeadingLinkTableInfo ti = TablesInfo.GetPriorityHeadingLinkTableInfo();
      Insert ins = S.NewInsert();
      // Only the default id of zero counts as unset. Any other value, including a negative one, is
      // kept and inserted as it is.
      record.PriorityheadinglinkId = record.PriorityheadinglinkId != default ? record.PriorityheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);
      ins.FieldValuePairs.Add(ti.PriorityheadinglinkId, S.Parameter(record.PriorityheadinglinkId));
      ins.FieldValuePairs.Add(ti.PriorityId, S.Parameter(record.PriorityId));
      ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      // UpdatedCount is the only parameter built with the extra true flag. The other columns use
      // the plain overload.
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      return ins;
    }
    /// <summary>
    /// Builds one insert per record, and does it lazily as the sequence is enumerated. All missing
    /// ids are reserved in a single sequence call before the first insert is yielded.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PriorityHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      PriorityHeadingLinkTableInfo ti = TablesInfo.GetPriorityHeadingLinkTableInfo();
      // The records are enumerated once here and once in the loop below. A source that gives
      // different items on each pass would make the reserved count wrong.
      int recordsWithoutPrimaryKey = records.Count(r => r.PriorityheadinglinkId == default);
      // No sequence call is made when every record already has an id. Otherwise the range starts
      // at the returned value. For example, three records without ids and a returned value of 100
      // use 100, 101 and 102.
      int nextPrimaryKey = recordsWithoutPrimaryKey <= 0 ? 0 : await Sequence.GetNextAsync(ti, recordsWithoutPrimaryKey, cancellationToken);
      foreach (PriorityHeadingLinkRecordData record in records)
      {
        // Records are numbered in enumeration order. Like the single-record version, the chosen id
        // is written back into the record.
        record.PriorityheadinglinkId = record.PriorityheadinglinkId != 0 ? record.PriorityheadinglinkId : nextPrimaryKey++;
        Insert ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.PriorityheadinglinkId, S.Parameter(record.PriorityheadinglinkId));
        ins.FieldValuePairs.Add(ti.PriorityId, S.Parameter(record.PriorityId));
        ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        yield return ins;
      }
    }
    /// <summary>
    /// Returns a new instance of <see cref="PriorityHeadingLinkRecordData"/> based on the values contained in the this <see cref="PriorityHeadingLinkRow"/> instance.
    /// </summary>
    /// <param name="row">The <see cref="PriorityHeadingLinkRow"/> instance from which to extract values.</param>
    /// <returns>A new instance of <see cref="PriorityHeadingLinkRecordData"/> that contains the values of the current row.</returns>
    public static PriorityHeadingLinkRecordData ToRecordData(this PriorityHeadingLinkRow row)
    {
      PriorityHeadingLinkRecordData data = new PriorityHeadingLinkRecordData();
      data.PriorityheadinglinkId = row.PriorityheadinglinkId;
      data.PriorityId = row.PriorityId;
      data.HeadingId = row.HeadingId;
      data.Registered = row.Registered;
      data.RegisteredAssociateId = row.RegisteredAssociateId;
      data.Updated = row.Updated;
      data.UpdatedAssociateId = row.UpdatedAssociateId;
      data.UpdatedCount = row.UpdatedCount;
      return data;
    }
    public static IEnumerable<PriorityHeadingLinkRecordData> FromSelect(this TargetedSelect<PriorityHeadingLinkTableInfo> select)
    {
      // Synchronous counterpart of FromSelectAsync. Enumeration is deferred here as well.
      return select.Records(select.Table.All).Select(record => FromRecord(record));
    }
  }
}
