/*
 * Maps rows of the OLESubjectText table to OLESubjectTextRecordData objects and turns those
 * objects back into parameterized Insert statements. Reading goes from FromSelect, which requests
 * every column, through FromRecord for each row. Writing goes through ToInsert or ToInserts, which
 * give a record the next sequence id when its OLESubjectTextId is 0 and then add one parameter per
 * column.
 */
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows {

  /// <summary>
  /// Provides extension methods for transforming rows and records of type OLESubjectTExt
  /// </summary>
  public static class OLESubjectTextRecordDataExtensions {

    /// <summary>
    /// Select is lazy, so each record is converted only as the result is enumerated.
    /// </summary>
    public static IEnumerable<OLESubjectTextRecordData> FromSelect(this TargetedSelect<OLESubjectTextTableInfo> select) {
      return select.Records(
             select.Table.All).Select((record) => {
               return record.FromRecord();
             });
    }

    /// <summary>
    /// Each cast needs the stored value to be exactly that type; for example, UpdatedCount must
    /// come back as a short, or the cast throws InvalidCastException.
    /// </summary>
    public static OLESubjectTextRecordData FromRecord(this TargetedDataRecord<OLESubjectTextTableInfo> record) {
      var ti = record.Table;
      return new OLESubjectTextRecordData() {
        OLESubjectTextId = (int)record.GetValue(ti.OLESubjectTextId), OLESubjectId = (int)record.GetValue(ti.OLESubjectId),
        LanguageId = (int)record.GetValue(ti.LanguageId), Name = (string)record.GetValue(ti.Name), Registered = (System.DateTime)record.GetValue(ti.Registered),
        RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId), Updated = (System.DateTime)record.GetValue(ti.Updated),
        UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId), UpdatedCount = (short)record.GetValue(ti.UpdatedCount)};
    }

    public static Insert ToInsert(this OLESubjectTextRecordData record) {
      var ti = TablesInfo.GetOLESubjectTextTableInfo();
      var insert = S.NewInsert();
      // An id of 0 means none has been assigned yet. The new id is written back into the record so
      // the caller can see it.
      record.OLESubjectTextId = record.OLESubjectTextId != 0 ? record.OLESubjectTextId : Sequence.GetNext(ti);
      insert.FieldValuePairs.Add(ti.OLESubjectTextId, S.Parameter(record.OLESubjectTextId));
      insert.FieldValuePairs.Add(ti.OLESubjectId, S.Parameter(record.OLESubjectId));
      insert.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
      insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
      insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));
      return insert;
    }

    /// <summary>
    /// This is an iterator, so nothing runs, not even the sequence request, until the result is
    /// enumerated.
    /// </summary>
    public static IEnumerable<Insert> ToInserts(this IEnumerable<OLESubjectTextRecordData> records) {
      var ti = TablesInfo.GetOLESubjectTextTableInfo();
      int countNull = records.Count((r) => r.OLESubjectTextId == 0);
      // The returned value is used as the first of countNull consecutive ids. For ids 0, 7 and 0,
      // countNull is 2: the zeros get nextPK and nextPK+1, and 7 is kept.
      int nextPK = countNull > 0 ? Sequence.GetNext(ti, countNull) : 0;
      foreach (var record in records) {
        // The post-increment hands out the current value, then advances it for the next zero id.
        record.OLESubjectTextId = record.OLESubjectTextId == 0 ? nextPK++ :  record.OLESubjectTextId;
        var insert = S.NewInsert();
        insert.FieldValuePairs.Add(ti.OLESubjectTextId, S.Parameter(record.OLESubjectTextId));
        insert.FieldValuePairs.Add(ti.OLESubjectId, S.Parameter(record.OLESubjectId));
        insert.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
        insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));
        yield return insert;
      }
    }
  }
}
