using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{

    [ExcludeFromCodeCoverage]
    public static class UDListHeadingLinkRecordDataExtensions
    {
      /// <summary>
      /// Enumerates the records resulting from a SQL Select statement
      /// as UDListHeadingLinkRecordData records.
      /// </summary>
      /// <param name="select">The query performing the SQL Select Statement.</param>
      /// <param name="cancellationToken">An optional parameter to allow you to cancel running the query.</param>
      public static async IAsyncEnumerable<UDListHeadingLinkRecordData>
          FromSelectAsync(this TargetedSelect<UDListHeadingLinkTableInfo> select,
          [EnumeratorCancellation] CancellationToken cancellationToken = default)
      {
        // All columns are requested so that FromRecord finds every field it reads in the reader.
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
          yield return record.FromRecord();
        }
      }

      /// <summary>
      /// Creates from record.
      /// </summary>
      /// <param name="record">The record.</param>
      public static UDListHeadingLinkRecordData FromRecord(this TargetedDataRecord<UDListHeadingLinkTableInfo> record)
      {
        // Each column is unboxed with a direct cast, so a NULL (DBNull) or a differently typed
        // column value throws InvalidCastException rather than yielding a default.
        var table = record.Table;

        return new UDListHeadingLinkRecordData()
        {
          UdlistheadinglinkId = (int) record.Reader[table.UdlistheadinglinkId],
          UDListId = (int) record.Reader[table.UDListId],
          HeadingId = (int) record.Reader[table.HeadingId],
          Registered = (DateTime) record.Reader[table.Registered],
          RegisteredAssociateId = (int) record.Reader[table.RegisteredAssociateId],
          Updated = (DateTime) record.Reader[table.Updated],
          UpdatedAssociateId = (int) record.Reader[table.UpdatedAssociateId],
          UpdatedCount = (short) record.Reader[table.UpdatedCount],
        };
      }

      /// <summary>
      /// Creates SQL Insert statements from the records.
      ///
      /// The Insert statements can be performed all together or individually
      /// based on the needs of the code making use of this.
      /// </summary>
      /// <param name="record">The record to create the insert from.</param>
      /// <param name="cancellationToken">An optional parameter to allow you to cancel creating these statements.</param>
      public static async Task<Insert> ToInsertAsync(this UDListHeadingLinkRecordData record, CancellationToken cancellationToken = default)
      {
        var ti = TablesInfo.GetUDListHeadingLinkTableInfo();
        var ins = S.NewInsert();

        // Zero means "no id yet". A missing id draws one value from the sequence per call, and it
        // is written back onto the caller's record. For many records, ToInsertsAsync reserves the
        // whole block in one call.
        record.UdlistheadinglinkId = record.UdlistheadinglinkId != 0
            ? record.UdlistheadinglinkId
            : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
        // Column order here matches ToInsertsAsync, so single and bulk inserts produce the same
        // statement shape.
        ins.FieldValuePairs.Add(ti.UdlistheadinglinkId, S.Parameter(record.UdlistheadinglinkId));
        ins.FieldValuePairs.Add(ti.UDListId, S.Parameter(record.UDListId));
        ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
      }

      /// <summary>
      /// Asynchronously converts multiple UDListHeadingLinkRecordData records into 
      /// an array of SQL Insert statements.
      /// 
      /// NOTE: If the set includes multiple records with their UdlistheadinglinkId
      ///       set to zero it will perform a quick single sequence update that
      ///       will update each record with their right UdlistheadinglinkId and
      ///       consume the sequence values for this IAsyncEnumerable stream of 
      ///       Insert statements.
      /// </summary>
      /// <param name="records">Record list to turn into insert statements.</param>
      /// <param name="cancellationToken">Optional cancellation token.</param>
      /// <returns>An asynchronous stream of insert statements.</returns>
      public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDListHeadingLinkRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
      {
        // The records are enumerated twice, once to count and once to build inserts. The source
        // must yield the same instances both times, or the reserved block will not match the
        // records that actually get ids.
        var ti = TablesInfo.GetUDListHeadingLinkTableInfo();
        {
          // Do a quick count of records needing a new Udlistheadinglink_id.
          var newIdCount = records.Count( r => r.UdlistheadinglinkId == 0);
          // Ids for every zero-id record are reserved in one sequence call and handed out
          // consecutively, so with three such records and a first value of 500 they get 500, 501
          // and 502. When none need an id, the sequence is not touched.
          var firstUdlistheadinglinkId = newIdCount > 0
              ? await ZenreTix.Data.Sequence.GetNextAsync(ti, newIdCount, cancellationToken)
              : 0;

          // Run through each entry and assign a value to items that do not have one.
          foreach (var record in records)
          {
            // Zero means "no id yet". The id is written back onto the caller's record, so the
            // caller can read the assigned key after enumerating the stream.
            record.UdlistheadinglinkId = record.UdlistheadinglinkId != 0 ? record.UdlistheadinglinkId : firstUdlistheadinglinkId++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.UdlistheadinglinkId, S.Parameter(record.UdlistheadinglinkId));
            ins.FieldValuePairs.Add(ti.UDListId, S.Parameter(record.UDListId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
          }
        }
      }

      /// <summary>
      /// Converts from a UDListHeadingLinkRow to a UDListHeadingLinkRecordData.
      /// </summary>
      public static UDListHeadingLinkRecordData ToRecordData(this UDListHeadingLinkRow row)
      {
        // The id is copied as is, so a row with a zero id will get a new one from the sequence if
        // it is later turned into an insert.
        return new UDListHeadingLinkRecordData {
          UdlistheadinglinkId = row.UdlistheadinglinkId,
          UDListId = row.UDListId,
          HeadingId = row.HeadingId,
          Registered = row.Registered,
          RegisteredAssociateId = row.RegisteredAssociateId,
          Updated = row.Updated,
          UpdatedAssociateId = row.UpdatedAssociateId,
          UpdatedCount = row.UpdatedCount,
        };
      }
      /// <summary>
      /// SQL SELECT query result as UDListHeadingLinkRecordData records.
      /// </summary>
      public static IEnumerable<UDListHeadingLinkRecordData> FromSelect(this TargetedSelect<UDListHeadingLinkTableInfo> select)
      {
        // Mapping is deferred. Each record is converted only as the caller enumerates the result.
        return select.Records(select.Table.All)
                     .Select(record => record.FromRecord());
      }

    }
}
