/*
 * Maps rows of the quote deny reason heading link table between three shapes: database records
 * read through a TargetedSelect, the QuoteDenyReasonHeadingLinkRecordData type, and Insert
 * statements. The select readers request every column and convert each record with FromRecord,
 * lazily, as the caller enumerates. The insert builders first fill in missing ids from the table's
 * sequence and then add all eight columns as parameters, producing one statement per record.
 * ToRecordData copies a QuoteDenyReasonHeadingLinkRow field by field into the same record type.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Serializers;
using ZenreTix.DataAccess;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Rows {
	[ExcludeFromCodeCoverage]
  public static class QuoteDenyReasonHeadingLinkRecordDataExtensions
  {
    public static IAsyncEnumerable<QuoteDenyReasonHeadingLinkRecordData> FromSelectAsync(
      this TargetedSelect<QuoteDenyReasonHeadingLinkTableInfo> select,
      CancellationToken cancellationToken = default (CancellationToken))
    {
      // Requests select.Table.All so that every column FromRecord reads is present in the reader.
      // The query and the per-record mapping run only when the result is enumerated, and
      // cancellation is passed through to RecordsAsync.
      return ((IAsyncEnumerable<TargetedDataRecord<QuoteDenyReasonHeadingLinkTableInfo>>) select.RecordsAsync(cancellationToken, select.Table.All)).Select<TargetedDataRecord<QuoteDenyReasonHeadingLinkTableInfo>, QuoteDenyReasonHeadingLinkRecordData>((Func<TargetedDataRecord<QuoteDenyReasonHeadingLinkTableInfo>, QuoteDenyReasonHeadingLinkRecordData>) (record => record.FromRecord()));
    }
    public static QuoteDenyReasonHeadingLinkRecordData FromRecord(
      this TargetedDataRecord<QuoteDenyReasonHeadingLinkTableInfo> record)
    {
      QuoteDenyReasonHeadingLinkTableInfo table = record.Table;
      // Each value is unboxed straight to its column type. A NULL column (DBNull), or a value
      // boxed as another type such as an int where UpdatedCount expects short, throws
      // InvalidCastException. The columns are therefore expected to be non-null and to have
      // exactly the types cast here.
      return new QuoteDenyReasonHeadingLinkRecordData()
      {
        QuoteDenyReasonHeadingLinkId = (int) record.Reader[(FieldInfo) table.QuoteDenyReasonHeadingLinkId],
        QuotedenyreasonId = (int) record.Reader[(FieldInfo) table.QuotedenyreasonId],
        HeadingId = (int) record.Reader[(FieldInfo) table.HeadingId],
        Registered = (DateTime) record.Reader[(FieldInfo) table.Registered],
        RegisteredAssociateId = (int) record.Reader[(FieldInfo) table.RegisteredAssociateId],
        Updated = (DateTime) record.Reader[(FieldInfo) table.Updated],
        UpdatedAssociateId = (int) record.Reader[(FieldInfo) table.UpdatedAssociateId],
        UpdatedCount = (short) record.Reader[(FieldInfo) table.UpdatedCount]
      };
    }
    public static async Task<Insert> ToInsertAsync(
      this QuoteDenyReasonHeadingLinkRecordData record,
      CancellationToken cancellationToken = default (CancellationToken))
    {
      QuoteDenyReasonHeadingLinkRecordData recordCopy = record;
      QuoteDenyReasonHeadingLinkTableInfo ti = TablesInfo.GetQuoteDenyReasonHeadingLinkTableInfo();
      Insert insert = S.NewInsert();
      QuoteDenyReasonHeadingLinkRecordData headingLinkRecordData = recordCopy;
      int num;
      // An id of zero marks a record with no key yet, and one value is drawn from the table's
      // sequence for it. Any non-zero id is kept as given: id 42 stays 42 and no sequence call is
      // made.
      if (record.QuoteDenyReasonHeadingLinkId == 0)
        num = await Sequence.GetNextAsync((TableInfo) ti, cancellationToken);
      else
        num = record.QuoteDenyReasonHeadingLinkId;
      headingLinkRecordData.QuoteDenyReasonHeadingLinkId = num;
      // The eight columns are added in the same order as in ToInsertsAsync, and each value is
      // passed as a parameter rather than written into the statement text.
      insert.FieldValuePairs.Add(ti.QuoteDenyReasonHeadingLinkId, S.Parameter(record.QuoteDenyReasonHeadingLinkId));
      insert.FieldValuePairs.Add(ti.QuotedenyreasonId, S.Parameter(record.QuotedenyreasonId));
      insert.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
      insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      return insert;
    }
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
      this IEnumerable<QuoteDenyReasonHeadingLinkRecordData> records,
      [EnumeratorCancellation] CancellationToken cancellationToken = default (CancellationToken))
    {
      QuoteDenyReasonHeadingLinkTableInfo ti = TablesInfo.GetQuoteDenyReasonHeadingLinkTableInfo();
      // The records are enumerated twice, once here to count the ones with id zero and again in
      // the loop below. The sequence must therefore yield the same records in the same order both
      // times.
      int nextFreeSequenceValue = records.Count<QuoteDenyReasonHeadingLinkRecordData>((Func<QuoteDenyReasonHeadingLinkRecordData, bool>) (r => r.QuoteDenyReasonHeadingLinkId == 0));
      // One sequence request covers all keyless records, and the returned value is used as the
      // first of a consecutive run. When no record has id zero, no request is made and the 0 is
      // never used.
      int nextGeneratedSequenceValue = nextFreeSequenceValue > 0 ? await Sequence.GetNextAsync((TableInfo) ti, nextFreeSequenceValue, cancellationToken) : 0;
      foreach (QuoteDenyReasonHeadingLinkRecordData record in records)
      {
        QuoteDenyReasonHeadingLinkRecordData recordCopy = record;
        // The post-increment hands out the run in record order. For ids 0, 7, 0 and a returned
        // value of 100, the records get 100, 7 and 101.
        recordCopy.QuoteDenyReasonHeadingLinkId = record.QuoteDenyReasonHeadingLinkId != 0 ? record.QuoteDenyReasonHeadingLinkId : nextGeneratedSequenceValue++;
        Insert insert = S.NewInsert();
        insert.FieldValuePairs.Add(ti.QuoteDenyReasonHeadingLinkId, S.Parameter(record.QuoteDenyReasonHeadingLinkId));
        insert.FieldValuePairs.Add(ti.QuotedenyreasonId, S.Parameter(record.QuotedenyreasonId));
        insert.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
        insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        // Statements are yielded one at a time. Because this is an async iterator, the count and
        // the sequence request above run on the first MoveNextAsync, not when ToInsertsAsync is
        // called.
        yield return insert;
      }
    }

    public static QuoteDenyReasonHeadingLinkRecordData ToRecordData(this QuoteDenyReasonHeadingLinkRow row)
    {
      // Copies the eight columns one to one. No id is generated here, so a row with id zero gives
      // record data with id zero.
      return new QuoteDenyReasonHeadingLinkRecordData()
      {
        QuoteDenyReasonHeadingLinkId = row.QuoteDenyReasonHeadingLinkId,
        QuotedenyreasonId = row.QuotedenyreasonId,
        HeadingId = row.HeadingId,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount
      };
    }
    public static IEnumerable<QuoteDenyReasonHeadingLinkRecordData> FromSelect(
      this TargetedSelect<QuoteDenyReasonHeadingLinkTableInfo> select)
    {
      // Synchronous counterpart of FromSelectAsync, with the same full column list and the same
      // per-record mapping, deferred until enumeration.
      return ((IEnumerable<TargetedDataRecord<QuoteDenyReasonHeadingLinkTableInfo>>) select.Records(select.Table.All)).Select<TargetedDataRecord<QuoteDenyReasonHeadingLinkTableInfo>, QuoteDenyReasonHeadingLinkRecordData>((Func<TargetedDataRecord<QuoteDenyReasonHeadingLinkTableInfo>, QuoteDenyReasonHeadingLinkRecordData>) (record => record.FromRecord()));
    }
  }
}
