/*
 * Holds one publish-table record as plain fields and converts it to and from the database layer.
 * Reads go through FromSelect or FromSelectAsync, which map each reader record through FromRecord,
 * while ToRecordData copies from a PublishRow. Writes go through ToInsertAsync for one record or
 * ToInsertsAsync for many, each building an Insert with one parameter per column. Both insert
 * paths treat a PublishId of zero as unassigned, draw a value from the table's sequence and write
 * it back into the record, so callers can read the generated id afterwards.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Represents a publish record.
/// </summary>
[ExcludeFromCodeCoverage]
public class PublishRecordData {
   /// <summary>
   /// Zero means no id yet; the insert methods replace it with a sequence value and keep any
   /// nonzero value as given.
   /// </summary>
   public int PublishId;
   public short TableNumber;
   public int RecordId;
   public PublishType PublishType;
   public int RegisteredAssociateId;
   public int UpdatedAssociateId;
   public short UpdatedCount;
   public System.DateTime PublishFrom = System.DateTime.MinValue;
   public System.DateTime PublishTo = System.DateTime.MinValue;
   public System.DateTime EventDate = System.DateTime.MinValue;
   public string EncryptedCheck = string.Empty;
   public System.DateTime Registered = System.DateTime.MinValue;
   public System.DateTime Updated = System.DateTime.MinValue;
}

[ExcludeFromCodeCoverage]
public static class PublishRecordDataExtensions {
   public static System.Collections.Generic.IAsyncEnumerable<PublishRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<PublishTableInfo> select, System.Threading.CancellationToken cancellationToken = default) {
      // Requests the table's All field set, which must cover every column FromRecord indexes; the
      // mapping is lazy and runs only as the sequence is consumed.
      return select.RecordsAsync(cancellationToken, select.Table.All).Select(
         (record) => {
            return record.FromRecord();
         }
      );
   }
   public static PublishRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<PublishTableInfo> record) {
      var ti = record.Table;
      // Each cast unboxes the reader value directly, so a DBNull or a column whose stored type
      // differs from the cast throws InvalidCastException.
      return new PublishRecordData {
         PublishId = (int)record.Reader[ti.PublishId],
         TableNumber = (short)record.Reader[ti.TableNumber],
         RecordId = (int)record.Reader[ti.RecordId],
         PublishType = (ZenreTix.Data.PublishType)(short)record.Reader[ti.PublishType],
         PublishFrom = (System.DateTime)record.Reader[ti.PublishFrom],
         PublishTo = (System.DateTime)record.Reader[ti.PublishTo],
         EventDate = (System.DateTime)record.Reader[ti.EventDate],
         EncryptedCheck = (string)record.Reader[ti.EncryptedCheck],
         Registered = (System.DateTime)record.Reader[ti.Registered],
         RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
         Updated = (System.DateTime)record.Reader[ti.Updated],
         UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
         UpdatedCount = (short)record.Reader[ti.UpdatedCount],
      };
   }
   public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this PublishRecordData record, System.Threading.CancellationToken cancellationToken = default) {
      var ti = ZenreTix.Data.TablesInfo.GetPublishTableInfo();
      ZenreTix.Data.SQL.Insert ins = S.NewInsert();
      // The drawn id is written back into the record before the parameters are built, so the
      // insert and the caller's object carry the same PublishId.
      record.PublishId = record.PublishId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.PublishId;
      ins.FieldValuePairs.Add(ti.PublishId, S.Parameter(record.PublishId));
      ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber, true));
      ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
      ins.FieldValuePairs.Add(ti.PublishType, S.Parameter((object)record.PublishType));
      ins.FieldValuePairs.Add(ti.PublishFrom, S.Parameter(record.PublishFrom));
      ins.FieldValuePairs.Add(ti.PublishTo, S.Parameter(record.PublishTo));
      ins.FieldValuePairs.Add(ti.EventDate, S.Parameter(record.EventDate));
      ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      return ins;
   }
   /// <summary>
   /// Reserves ids for all zero-id records with one sequence call, then yields one Insert per
   /// record in input order.
   /// </summary>
   public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<PublishRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default) {
      var ti = ZenreTix.Data.TablesInfo.GetPublishTableInfo();
      // Records is enumerated here and again by the loop, so ids line up only if both passes
      // return the same objects.
      int counter = records.Count(r => r.PublishId == 0);
      // When no record needs an id the sequence is not called; otherwise the returned value is
      // used as the first of counter consecutive ids.
      int min = counter <= 0 ? 0 : await ZenreTix.Data.Sequence.GetNextAsync(ti, counter, cancellationToken);
      foreach (var record in records) {
         // Example: ids 0, 7, 0 with the sequence returning 100 become 100, 7 and 101, because min
         // advances only on zero ids.
         record.PublishId = record.PublishId == 0 ? min++ : record.PublishId;
         ZenreTix.Data.SQL.Insert ins = S.NewInsert();
         ins.FieldValuePairs.Add(ti.PublishId, S.Parameter(record.PublishId));
         ins.FieldValuePairs.Add(ti.TableNumber, S.Parameter(record.TableNumber, true));
         ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
         ins.FieldValuePairs.Add(ti.PublishType, S.Parameter((object)record.PublishType));
         ins.FieldValuePairs.Add(ti.PublishFrom, S.Parameter(record.PublishFrom));
         ins.FieldValuePairs.Add(ti.PublishTo, S.Parameter(record.PublishTo));
         ins.FieldValuePairs.Add(ti.EventDate, S.Parameter(record.EventDate));
         ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
         ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
         ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
         ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
         ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
         ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
         // As an async iterator, the sequence call and id assignment happen only once the caller
         // starts enumerating.
         yield return ins;
      }
   }
   /// <summary>
   /// Copies each field of the row into a new data object, so changing the copy's fields leaves the
   /// row unchanged.
   /// </summary>
   public static PublishRecordData ToRecordData(this PublishRow row) {
      return new PublishRecordData {
         PublishId = row.PublishId,
         TableNumber = row.TableNumber,
         RecordId = row.RecordId,
         PublishType = row.PublishType,
         PublishFrom = row.PublishFrom,
         PublishTo = row.PublishTo,
         EventDate = row.EventDate,
         EncryptedCheck = row.EncryptedCheck,
         Registered = row.Registered,
         RegisteredAssociateId = row.RegisteredAssociateId,
         Updated = row.Updated,
         UpdatedAssociateId = row.UpdatedAssociateId,
         UpdatedCount = row.UpdatedCount,
      };
   }
   public static System.Collections.Generic.IEnumerable<PublishRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<PublishTableInfo> select) {
      // Synchronous counterpart of FromSelectAsync, reading the same All field set and mapping
      // lazily through FromRecord.
      return select.Records(select.Table.All).Select(
         (record) => {
            return record.FromRecord();
         }
      );
   }
}
