/*
 * Converts picture-folder data between database records, an in-memory row, a plain record-data
 * object and insert statements. FromSelectAsync runs a select over every column of the table and
 * hands each record to FromRecord, which reads the columns into a record-data object. ToRecordData
 * builds the same kind of object from an in-memory row without touching the database.
 * ToInsertAsync and ToInsertsAsync go the other way: they build parameterized inserts and fill in
 * any SPictureFolderId that is zero from the table's sequence. They write the assigned id back
 * into the record the caller passed.
 */
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SoPropertytables;
using ZenreTix.DynamicRegistry;
using ZenreTix.Licensing;
using ZenreTix.Persistence;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage]
  public static partial class SPictureFolderRecordDataExtensions
  {
    /// <summary>Executes the specified QBE select and converts the resulting rows to RecordData objects.</summary>
    /// <returns>A collection of RecordData objects.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SPictureFolderRecordData> FromSelectAsync(this global::ZenreTix.Data.SQL.TargetedSelect<global::ZenreTix.CRM.Data.SPictureFolderTableInfo> select, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      // Selecting select.Table.All makes every column available, which FromRecord needs because it
      // reads all ten of them. Each record is converted as the returned sequence is enumerated.
      return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }
    /// <summary>Converts a database record to a RecordData object.</summary>
    /// <returns>A RecordData object containing the same information as the database record.</returns>
    public static SPictureFolderRecordData FromRecord(this global::ZenreTix.Data.SQL.TargetedDataRecord<global::ZenreTix.CRM.Data.SPictureFolderTableInfo> record)
    {
      // The table info's column objects serve as keys into the reader for each field below.
      var ti = record.Table;
      // Every value is an explicit unboxing cast, so the stored value must already have exactly
      // that type or the cast throws. For example, FolderType and UpdatedCount must come back as
      // short, and an int there fails.
      return new SPictureFolderRecordData
             {
               SPictureFolderId         = (int)record.Reader[ti.SPictureFolderId],
               Name                     = (string)record.Reader[ti.Name],
               ParentId                 = (int)record.Reader[ti.ParentId],
               Description              = (string)record.Reader[ti.Description],
               FolderType               = (short)record.Reader[ti.FolderType],
               Registered               = (DateTime)record.Reader[ti.Registered],
               RegisteredAssociateId    = (int)record.Reader[ti.RegisteredAssociateId],
               Updated                  = (DateTime)record.Reader[ti.Updated],
               UpdatedAssociateId       = (int)record.Reader[ti.UpdatedAssociateId],
               UpdatedCount             = (short)record.Reader[ti.UpdatedCount]
             };
    }

    /// <summary>Converts this SPictureFolderRecordData into an insert statement for the database.</summary>
    /// <returns>An insert statement that inserts this record into the database.</returns>
    public static async System.Threading.Tasks.Task<global::ZenreTix.Data.SQL.Insert> ToInsertAsync(this SPictureFolderRecordData record, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      var ti = TablesInfo.GetSPictureFolderTableInfo();
      var ins = S.NewInsert();
      // Zero marks an id that has not been assigned yet, and any nonzero id is kept. The value is
      // written back into record before the insert is built, so the caller sees the new id
      // afterwards, and a second call on the same record reuses it instead of drawing another
      // sequence value.
      record.SPictureFolderId = (record.SPictureFolderId != 0) ? record.SPictureFolderId : await Sequence.GetNextAsync(ti, cancellationToken);
      ins.FieldValuePairs.Add(ti.SPictureFolderId, S.Parameter(record.SPictureFolderId));
      ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
      ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
      ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
      // FolderType and UpdatedCount are the only columns passed to S.Parameter with the extra true
      // argument. ToInsertsAsync does the same, and the two methods should be kept matching.
      ins.FieldValuePairs.Add(ti.FolderType, S.Parameter(record.FolderType, true));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      return ins;
    }

    /// <summary>Converts every RecordData in the specified collection to an insert statement for the database.</summary>
    /// <returns>A collection of insert statements. The list of resulting insert statements will be in the same order as the specified collection of records.</returns>
    public static async IAsyncEnumerable<global::ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<SPictureFolderRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      var ti = TablesInfo.GetSPictureFolderTableInfo();
      // Request the number of sequence values we need in one call.
      var missingIds = records.Count(r => r.SPictureFolderId == 0);
      // One call reserves ids for every record still at zero, and nextId++ below treats the
      // returned value as the first of consecutive ids. For example, ids 0, 57, 0 give missingIds
      // = 2; if the call returns 100, the records get 100, 57 and 101.
      var nextId = (missingIds > 0) ? await ZenreTix.Data.Sequence.GetNextAsync(ti, missingIds, cancellationToken) : 0;
      // records is enumerated twice, once by Count and once here. It must yield the same objects
      // in the same order both times, or the number of reserved ids will not match the records
      // that need them.
      foreach (var record in records)
      {
        // The post-increment hands out nextId and then advances it, and only records with id zero
        // consume a value.
        record.SPictureFolderId = (record.SPictureFolderId != 0) ? record.SPictureFolderId : nextId++;
        var ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.SPictureFolderId, S.Parameter(record.SPictureFolderId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
        ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.FolderType, S.Parameter(record.FolderType, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        // The inserts are produced lazily. The sequence call runs when enumeration starts, and
        // records after the point where a consumer stops keep their zero id.
        yield return ins;
      }
    }

    /// <summary>Converts an SPictureFolderRow object into a RecordData object.</summary>
    /// <returns>The RecordData object representing the state of the DataRow object.</returns>
    public static SPictureFolderRecordData ToRecordData(this SPictureFolderRow row)
    {
      // This is a direct field-by-field copy from the row object, and no database access or id
      // assignment happens here.
      return new SPictureFolderRecordData
             {
               SPictureFolderId         = row.SPictureFolderId,
               Name                     = row.Name,
               ParentId                 = row.ParentId,
               Description              = row.Description,
               FolderType               = row.FolderType,
               Registered               = row.Registered,
               RegisteredAssociateId    = row.RegisteredAssociateId,
               Updated                  = row.Updated,
               UpdatedAssociateId       = row.UpdatedAssociateId,
               UpdatedCount             = row.UpdatedCount
             };
    }
  }

}
