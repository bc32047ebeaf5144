/*
 * Maps consent-person data between database records, row objects and SQL insert statements.
 * Reading goes from a select through RecordsAsync or Records over every column into FromRecord,
 * which builds one ConsentPersonRecordData per record; ToRecordData copies an in-memory row into
 * the same shape. Writing goes the other way: ToInsertAsync and ToInsertsAsync fill in a
 * ConsentPersonId from the table's sequence where it is still 0, write that id back onto the
 * record, and build one Insert with a parameter for each field.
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

namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage]
  public static class ConsentPersonRecordDataExtensions
  {
    /// <summary>
    /// Requests all columns of the table, so every field FromRecord reads is present; records are
    /// mapped lazily as the sequence is enumerated.
    /// </summary>
    public static IAsyncEnumerable<ConsentPersonRecordData> FromSelectAsync(this TargetedSelect<ConsentPersonTableInfo> select, CancellationToken cancellationToken = default(CancellationToken)) => select.RecordsAsync(cancellationToken, select.Table.All)
      .Select(record => FromRecord(record));

    /// <summary>
    /// Each column is unboxed with a direct cast, so its value must be non-null and of exactly the
    /// cast type (UpdatedCount as short); DBNull or another boxed type throws InvalidCastException.
    /// </summary>
    public static ConsentPersonRecordData FromRecord(this TargetedDataRecord<ConsentPersonTableInfo> record)
    {
      ConsentPersonTableInfo ti = record.Table;
      ConsentPersonRecordData rec;
      rec = new ConsentPersonRecordData()
      {
        ConsentPersonId = (int)record.Reader[ti.ConsentPersonId],
        PersonId = (int)record.Reader[ti.PersonId],
        ConsentPurposeId = (int)record.Reader[ti.ConsentPurposeId],
        LegalBaseId = (int)record.Reader[ti.LegalBaseId],
        ConsentSourceId = (int)record.Reader[ti.ConsentSourceId],
        Comment = (string)record.Reader[ti.Comment],
        Registered = (DateTime)record.Reader[ti.Registered],
        RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
        Updated = (DateTime)record.Reader[ti.Updated],
        UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
        UpdatedCount = (short)record.Reader[ti.UpdatedCount],
      };

      return rec;
    }

    public static async Task<Insert> ToInsertAsync(this ConsentPersonRecordData record, CancellationToken cancellationToken = default(CancellationToken))
    {
      ConsentPersonTableInfo ti = TablesInfo.GetConsentPersonTableInfo();
      Insert ins = S.NewInsert();
      // An id of 0 means not yet assigned: one value is taken from the sequence and stored back on
      // the record, so the caller sees the id that was inserted; a non-zero id is kept as given.
      record.ConsentPersonId = record.ConsentPersonId != 0 ? record.ConsentPersonId : await Sequence.GetNextAsync(ti, cancellationToken);
      ins.FieldValuePairs.Add(ti.ConsentPersonId, S.Parameter(record.ConsentPersonId));
      ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
      ins.FieldValuePairs.Add(ti.ConsentPurposeId, S.Parameter(record.ConsentPurposeId));
      ins.FieldValuePairs.Add(ti.LegalBaseId, S.Parameter(record.LegalBaseId));
      ins.FieldValuePairs.Add(ti.ConsentSourceId, S.Parameter(record.ConsentSourceId));
      ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ConsentPersonRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
    {
      int count;
      ConsentPersonTableInfo ti = TablesInfo.GetConsentPersonTableInfo();
      // Ids for all new records are reserved with a single sequence call. The records sequence is
      // enumerated here and again in the loop below, so it must yield the same items both times
      // for the reserved block to match.
      count = records.Count(r => r.ConsentPersonId == 0);
      // The returned value is used as the first of count consecutive ids. Example: records with
      // ids 0, 7, 0 give count 2; if the call returns 100, the first record gets 100, the second
      // keeps 7 and the third gets 101.
      var sequenceIds = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
      foreach (ConsentPersonRecordData rec in records)
      {
        // Ids are written back as each Insert is yielded, so if the caller stops enumerating
        // early, the remaining records keep an id of 0.
        rec.ConsentPersonId = rec.ConsentPersonId == 0 ? sequenceIds++ : rec.ConsentPersonId;
        Insert ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.ConsentPersonId, S.Parameter(rec.ConsentPersonId));
        ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(rec.PersonId));
        ins.FieldValuePairs.Add(ti.ConsentPurposeId, S.Parameter(rec.ConsentPurposeId));
        ins.FieldValuePairs.Add(ti.LegalBaseId, S.Parameter(rec.LegalBaseId));
        ins.FieldValuePairs.Add(ti.ConsentSourceId, S.Parameter(rec.ConsentSourceId));
        ins.FieldValuePairs.Add(ti.Comment, S.Parameter(rec.Comment));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(rec.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(rec.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(rec.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(rec.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(rec.UpdatedCount, true));
        yield return ins;
      };
    }

    /// <summary>
    /// Field-by-field copy; later changes to the row do not reach the returned record.
    /// </summary>
    public static ConsentPersonRecordData ToRecordData(this ConsentPersonRow row)
    {
      ConsentPersonRecordData rec;
      rec = new ConsentPersonRecordData()
      {
        ConsentPersonId = row.ConsentPersonId,
        PersonId = row.PersonId,
        ConsentPurposeId = row.ConsentPurposeId,
        LegalBaseId = row.LegalBaseId,
        ConsentSourceId = row.ConsentSourceId,
        Comment = row.Comment,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount,
      };

      return rec;
    }

    /// <summary>
    /// Synchronous counterpart of FromSelectAsync, with the same all-columns rule.
    /// </summary>
    public static IEnumerable<ConsentPersonRecordData> FromSelect(this TargetedSelect<ConsentPersonTableInfo> select) => select.Records(select.Table.All)
      .Select(record => FromRecord(record));
  }
}
