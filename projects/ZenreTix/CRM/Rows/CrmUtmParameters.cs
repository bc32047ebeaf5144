/*
 * Converts rows of the UTM parameters table between database reads, an in-memory record object and
 * insert statements. On the read side, FromSelect and FromSelectAsync ask the select for all of
 * the table's columns and pass each returned data record through FromRecord, which casts every
 * reader column into a new record object. On the write side, ToInsertAsync and ToInsertsAsync fill
 * an Insert with one parameter per column. Before doing so, they give any record whose
 * UtmParametersId is zero a value from the table's sequence and write that id back onto the
 * record. ToRecordData builds the same record object from a row object by copying each field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
using static ZenreTix.Data.S;
namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Every field starts at zero, an empty string or DateTime.MinValue, so a new instance carries
  /// UtmParametersId 0, which the insert builders below treat as "no id yet".
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class UtmParametersRecordData
  {
    /// <summary>
    /// Zero means unassigned. Either insert builder replaces it with a sequence value and leaves
    /// any non-zero value untouched, so callers may preset an id to skip the sequence.
    /// </summary>
    public int UtmParametersId = 0;
    public int CreatedPersonId = 0;
    public int CreatedContactId = 0;
    public int FormSubmissionId = 0;
    /// <summary>
    /// The Firsttouch fields and the unprefixed fields from Source to When form two parallel sets
    /// of the same seven values. FromRecord, both insert builders and ToRecordData copy both sets
    /// column for column, so a new field must be added in all four places.
    /// </summary>
    public string FirsttouchSource = string.Empty;
    public string FirsttouchMedium = string.Empty;
    public string FirsttouchCampaign = string.Empty;
    public string FirsttouchTerm = string.Empty;
    public string FirsttouchContent = string.Empty;
    public string FirsttouchReferrerdomain = string.Empty;
    public DateTime FirsttouchWhen = DateTime.MinValue;
    public string Source = string.Empty;
    public string Medium = string.Empty;
    public string Campaign = string.Empty;
    public string Term = string.Empty;
    public string Content = string.Empty;
    public string Referrerdomain = string.Empty;
    public DateTime When = DateTime.MinValue;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId = 0;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId = 0;
    /// <summary>
    /// FromRecord unboxes this column with a short cast, so the reader must return exactly a boxed
    /// short here. A boxed int or any other numeric type fails the cast.
    /// </summary>
    public short UpdatedCount = 0;
  }

  [ExcludeFromCodeCoverage]
  public static class UtmParametersRecordDataExtensions
  {
    /// <summary>
    /// Requests select.Table.All so that every column FromRecord indexes is present in each record,
    /// then maps each record as the sequence is read.
    /// </summary>
    public static IAsyncEnumerable<UtmParametersRecordData> FromSelectAsync(
      this TargetedSelect<UtmParametersTableInfo> select, CancellationToken cancellationToken = default)
    {
      return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    /// <summary>
    /// Each column is unboxed or cast directly, with no null handling. A DBNull in any column
    /// throws InvalidCastException, so all 23 columns must hold non-null values of the matching
    /// type.
    /// </summary>
    public static UtmParametersRecordData FromRecord(this TargetedDataRecord<UtmParametersTableInfo> record)
    {
      UtmParametersTableInfo ti = record.Table;
      return new UtmParametersRecordData()
      {
        UtmParametersId = (int) record.Reader[ti.UtmParametersId],
        CreatedPersonId = (int) record.Reader[ti.CreatedPersonId],
        CreatedContactId = (int) record.Reader[ti.CreatedContactId],
        FormSubmissionId = (int) record.Reader[ti.FormSubmissionId],
        FirsttouchSource = (string) record.Reader[ti.FirsttouchSource],
        FirsttouchMedium = (string) record.Reader[ti.FirsttouchMedium],
        FirsttouchCampaign = (string) record.Reader[ti.FirsttouchCampaign],
        FirsttouchTerm = (string) record.Reader[ti.FirsttouchTerm],
        FirsttouchContent = (string) record.Reader[ti.FirsttouchContent],
        FirsttouchReferrerdomain = (string) record.Reader[ti.FirsttouchReferrerdomain],
        FirsttouchWhen = (DateTime) record.Reader[ti.FirsttouchWhen],
        Source = (string) record.Reader[ti.Source],
        Medium = (string) record.Reader[ti.Medium],
        Campaign = (string) record.Reader[ti.Campaign],
        Term = (string) record.Reader[ti.Term],
        Content = (string) record.Reader[ti.Content],
        Referrerdomain = (string) record.Reader[ti.Referrerdomain],
        When = (DateTime) record.Reader[ti.When],
        Registered = (DateTime) record.Reader[ti.Registered],
        RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
        Updated = (DateTime) record.Reader[ti.Updated],
        UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
        UpdatedCount = (short) record.Reader[ti.UpdatedCount]
      };
    }

    /// <summary>
    /// Mutates the record as well as building the insert. For example, a record with id 0 and a
    /// sequence result of 57 leaves with UtmParametersId 57, and the insert carries 57. A record
    /// with id 12 keeps 12, and the sequence is not called.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this UtmParametersRecordData record, CancellationToken cancellationToken = default)
    {
      var ti = TablesInfo.GetUtmParametersTableInfo();
      Insert ins = ZenreTix.Data.S.NewInsert();
      // The id is settled before any field is added, so the insert always carries the final value
      // that was also written back to the record.
      record.UtmParametersId = record.UtmParametersId != 0 
        ? record.UtmParametersId 
        : await Sequence.GetNextAsync(ti, cancellationToken);

      ins.FieldValuePairs.Add(ti.UtmParametersId, Parameter(record.UtmParametersId));
      ins.FieldValuePairs.Add(ti.CreatedPersonId, Parameter(record.CreatedPersonId));
      ins.FieldValuePairs.Add(ti.CreatedContactId, Parameter(record.CreatedContactId));
      ins.FieldValuePairs.Add(ti.FormSubmissionId, Parameter(record.FormSubmissionId));
      ins.FieldValuePairs.Add(ti.FirsttouchSource, Parameter(record.FirsttouchSource));
      ins.FieldValuePairs.Add(ti.FirsttouchMedium, Parameter(record.FirsttouchMedium));
      ins.FieldValuePairs.Add(ti.FirsttouchCampaign, Parameter(record.FirsttouchCampaign));
      ins.FieldValuePairs.Add(ti.FirsttouchTerm, Parameter(record.FirsttouchTerm));
      ins.FieldValuePairs.Add(ti.FirsttouchContent, Parameter(record.FirsttouchContent));
      ins.FieldValuePairs.Add(ti.FirsttouchReferrerdomain, Parameter(record.FirsttouchReferrerdomain));
      ins.FieldValuePairs.Add(ti.FirsttouchWhen, Parameter(record.FirsttouchWhen));
      ins.FieldValuePairs.Add(ti.Source, Parameter(record.Source));
      ins.FieldValuePairs.Add(ti.Medium, Parameter(record.Medium));
      ins.FieldValuePairs.Add(ti.Campaign, Parameter(record.Campaign));
      ins.FieldValuePairs.Add(ti.Term, Parameter(record.Term));
      ins.FieldValuePairs.Add(ti.Content, Parameter(record.Content));
      ins.FieldValuePairs.Add(ti.Referrerdomain, Parameter(record.Referrerdomain));
      ins.FieldValuePairs.Add(ti.When, Parameter(record.When));
      ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
      // UpdatedCount is the only column that passes the extra true argument to Parameter.
      // ToInsertsAsync does the same, and the two builders should stay in step.
      ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

      return ins;
    }
    /// <summary>
    /// Reserves all missing ids with a single sequence call instead of one call per record. The
    /// records sequence is enumerated twice, once for Count and once for the loop, so it must yield
    /// the same items both times.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UtmParametersRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      var ti = TablesInfo.GetUtmParametersTableInfo();
      // Example: ids [0, 40, 0] give nIdsNeeded 2. If the sequence returns 100, the first record
      // gets 100, the second keeps 40 and the third gets 101. When no id is missing, the sequence
      // is never called and nextId stays 0 unused.
      int nIdsNeeded = records.Count(r => r.UtmParametersId == 0);
      int nextId = nIdsNeeded > 0
        ? await Sequence.GetNextAsync(ti, nIdsNeeded, cancellationToken)
        : 0;

      foreach (var record in records)
      {
        // The code relies on the reserved values being consecutive from the returned one, since it
        // hands them out by incrementing. Ids are assigned only as each insert is pulled, so
        // records after a stopped or cancelled enumeration keep id 0.
        record.UtmParametersId = record.UtmParametersId != 0
          ? record.UtmParametersId 
          : nextId++;
        // A fresh Insert is created for each record so that every yielded statement holds only its
        // own record's values.
        Insert ins = ZenreTix.Data.S.NewInsert();

        ins.FieldValuePairs.Add(ti.UtmParametersId, Parameter(record.UtmParametersId));
        ins.FieldValuePairs.Add(ti.CreatedPersonId, Parameter(record.CreatedPersonId));
        ins.FieldValuePairs.Add(ti.CreatedContactId, Parameter(record.CreatedContactId));
        ins.FieldValuePairs.Add(ti.FormSubmissionId, Parameter(record.FormSubmissionId));
        ins.FieldValuePairs.Add(ti.FirsttouchSource, Parameter(record.FirsttouchSource));
        ins.FieldValuePairs.Add(ti.FirsttouchMedium, Parameter(record.FirsttouchMedium));
        ins.FieldValuePairs.Add(ti.FirsttouchCampaign, Parameter(record.FirsttouchCampaign));
        ins.FieldValuePairs.Add(ti.FirsttouchTerm, Parameter(record.FirsttouchTerm));
        ins.FieldValuePairs.Add(ti.FirsttouchContent, Parameter(record.FirsttouchContent));
        ins.FieldValuePairs.Add(ti.FirsttouchReferrerdomain, Parameter(record.FirsttouchReferrerdomain));
        ins.FieldValuePairs.Add(ti.FirsttouchWhen, Parameter(record.FirsttouchWhen));
        ins.FieldValuePairs.Add(ti.Source, Parameter(record.Source));
        ins.FieldValuePairs.Add(ti.Medium, Parameter(record.Medium));
        ins.FieldValuePairs.Add(ti.Campaign, Parameter(record.Campaign));
        ins.FieldValuePairs.Add(ti.Term, Parameter(record.Term));
        ins.FieldValuePairs.Add(ti.Content, Parameter(record.Content));
        ins.FieldValuePairs.Add(ti.Referrerdomain, Parameter(record.Referrerdomain));
        ins.FieldValuePairs.Add(ti.When, Parameter(record.When));
        ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

        yield return ins;
      }
    }

    /// <summary>
    /// Returns a new record object, so later changes to its fields do not touch the row. The id is
    /// copied as-is, including zero, which a later insert builder would then replace.
    /// </summary>
    public static UtmParametersRecordData ToRecordData(this UtmParametersRow row)
    {
      return new UtmParametersRecordData()
      {
        UtmParametersId = row.UtmParametersId,
        CreatedPersonId = row.CreatedPersonId,
        CreatedContactId = row.CreatedContactId,
        FormSubmissionId = row.FormSubmissionId,
        FirsttouchSource = row.FirsttouchSource,
        FirsttouchMedium = row.FirsttouchMedium,
        FirsttouchCampaign = row.FirsttouchCampaign,
        FirsttouchTerm = row.FirsttouchTerm,
        FirsttouchContent = row.FirsttouchContent,
        FirsttouchReferrerdomain = row.FirsttouchReferrerdomain,
        FirsttouchWhen = row.FirsttouchWhen,
        Source = row.Source,
        Medium = row.Medium,
        Campaign = row.Campaign,
        Term = row.Term,
        Content = row.Content,
        Referrerdomain = row.Referrerdomain,
        When = row.When,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount
      };
    }

    /// <summary>
    /// Synchronous counterpart of FromSelectAsync. It reads the same full column set and maps each
    /// record through FromRecord with the same non-null, exact-type requirements.
    /// </summary>
    public static IEnumerable<UtmParametersRecordData> FromSelect(this TargetedSelect<UtmParametersTableInfo> select)
    {
      return select.Records(select.Table.All).Select(record => FromRecord(record));
    }
  }
}
