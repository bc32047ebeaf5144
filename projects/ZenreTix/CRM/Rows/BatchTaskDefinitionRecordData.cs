/*
 * Converts batch task definition data between database reads, plain record objects and insert
 * statements. FromSelectAsync runs a select that requests every column of the table and hands each
 * returned record to FromRecord, which builds one data object per row. ToInsertAsync and
 * ToInsertsAsync go the other way: they give any record whose id is zero a value from the table's
 * sequence, write that id back onto the record, and build an Insert that binds every column as a
 * parameter. ToRecordData copies a row object into the same record shape without touching the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;


namespace ZenreTix.CRM.Rows;

/// <summary>
/// Plain mutable holder with one public field per table column. String fields start empty and date
/// fields start at DateTime.MinValue, so a new instance has no null strings. An id of 0 means no id
/// has been assigned yet.
/// </summary>
[ExcludeFromCodeCoverage]
public class BatchTaskDefinitionRecordData
{
    public int BatchTaskDefinitionId;
    public string Name = string.Empty;
    public string Description = string.Empty;
    public short IsMultiPass;
    public int StartInterval;
    public int MinimumSleepTime;
    public int Timeout;
    public int AutoRestartCount;
    public string AssemblyVersion = string.Empty;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}

[ExcludeFromCodeCoverage]
      public static partial class BatchTaskDefinitionRecordDataExtensions    {

        /// <summary>
        /// The attribute has a synchronous counterpart of this method generated from it, so both
        /// versions must stay in step.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<BatchTaskDefinitionRecordData> FromSelectAsync(this TargetedSelect<BatchTaskDefinitionTableInfo> select,
                CancellationToken cancellationToken = default)
        {
            // Passing Table.All selects every column that FromRecord reads. The projection is
            // lazy, so each record is converted only when the caller reaches it during
            // enumeration.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        /// <summary>
        /// Reads the current reader row through the table's column descriptors.
        /// </summary>
        public static BatchTaskDefinitionRecordData FromRecord(this TargetedDataRecord<BatchTaskDefinitionTableInfo> record)
        {
          var table = record.Table;

          // Each value is unboxed with a direct cast. A DBNull value, or a column whose CLR type
          // differs from the field type, throws InvalidCastException. For example, IsMultiPass and
          // UpdatedCount must arrive as Int16 rather than Int32.
          BatchTaskDefinitionRecordData item = new()
          {
                BatchTaskDefinitionId = (int)record.Reader[table.BatchTaskDefinitionId],
                Name = (string)record.Reader[table.Name],
                Description = (string)record.Reader[table.Description],
                IsMultiPass = (short)record.Reader[table.IsMultiPass],
                StartInterval = (int)record.Reader[table.StartInterval],
                MinimumSleepTime = (int)record.Reader[table.MinimumSleepTime],
                Timeout = (int)record.Reader[table.Timeout],
                AutoRestartCount = (int)record.Reader[table.AutoRestartCount],
                AssemblyVersion = (string)record.Reader[table.AssemblyVersion],
                Registered = (DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount]
          };
          return item;
        }

          public static async Task<Insert> ToInsertAsync(this BatchTaskDefinitionRecordData record, CancellationToken cancellationToken = default)
          {
              // Writing the chosen id back into the record lets the caller see the key that was
              // inserted. A nonzero id is kept as is, and the sequence is not consulted.
              var ti = TablesInfo.GetBatchTaskDefinitionTableInfo();

              var ins = S.NewInsert();
              record.BatchTaskDefinitionId =
                record.BatchTaskDefinitionId != 0
                    ? record.BatchTaskDefinitionId
                    : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

              ins.FieldValuePairs.Add(ti.BatchTaskDefinitionId, S.Parameter(record.BatchTaskDefinitionId));
              ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
              ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
              ins.FieldValuePairs.Add(ti.IsMultiPass, S.Parameter(record.IsMultiPass, true));
              ins.FieldValuePairs.Add(ti.StartInterval, S.Parameter(record.StartInterval));
              ins.FieldValuePairs.Add(ti.MinimumSleepTime, S.Parameter(record.MinimumSleepTime));
              ins.FieldValuePairs.Add(ti.Timeout, S.Parameter(record.Timeout));
              ins.FieldValuePairs.Add(ti.AutoRestartCount, S.Parameter(record.AutoRestartCount));
              ins.FieldValuePairs.Add(ti.AssemblyVersion, S.Parameter(record.AssemblyVersion));
              ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
              ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
              ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
              ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
              ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
              return ins;
          }

          /// <summary>
          /// Builds the insert statements for a batch of records and reserves all the missing ids
          /// with a single sequence call.
          /// </summary>
          public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<BatchTaskDefinitionRecordData> records,
              [EnumeratorCancellation] CancellationToken cancellationToken = default)
          {
              var ti = TablesInfo.GetBatchTaskDefinitionTableInfo();
              // The code counts the records that have id 0 and requests that many ids at once. It
              // treats the returned value as the first of a run of consecutive ids. For example,
              // with ids 0, 7, 0 the count is 2. If the call returns 100, the records end up with
              // 100, 7 and 101. When no id is missing, the sequence is not called and nextId stays
              // 0 but is never used.
              var nextId =
                  records.Count(r => r.BatchTaskDefinitionId == 0) is var nextIdsNeededCount and > 0
                  ? await ZenreTix.Data.Sequence.GetNextAsync(ti, nextIdsNeededCount, cancellationToken)
                  : 0;

              // The records are enumerated twice, once by Count and once here. The sequence must
              // therefore yield the same items both times, or the number of reserved ids will not
              // match the number of records that still need one.
              foreach (BatchTaskDefinitionRecordData r in records)
              {
                  r.BatchTaskDefinitionId =
                      r.BatchTaskDefinitionId != 0
                          ? r.BatchTaskDefinitionId
                          : nextId++;

              // One Insert is produced per record. Because the iterator is lazy, ids are assigned
              // and written back only for the records the caller actually enumerates.
              Insert ins = S.NewInsert();
              ins.FieldValuePairs.Add(ti.BatchTaskDefinitionId, S.Parameter(r.BatchTaskDefinitionId));
              ins.FieldValuePairs.Add(ti.Name, S.Parameter(r.Name));
              ins.FieldValuePairs.Add(ti.Description, S.Parameter(r.Description));
              ins.FieldValuePairs.Add(ti.IsMultiPass, S.Parameter(r.IsMultiPass, true));
              ins.FieldValuePairs.Add(ti.StartInterval, S.Parameter(r.StartInterval));
              ins.FieldValuePairs.Add(ti.MinimumSleepTime, S.Parameter(r.MinimumSleepTime));
              ins.FieldValuePairs.Add(ti.Timeout, S.Parameter(r.Timeout));
              ins.FieldValuePairs.Add(ti.AutoRestartCount, S.Parameter(r.AutoRestartCount));
              ins.FieldValuePairs.Add(ti.AssemblyVersion, S.Parameter(r.AssemblyVersion));
              ins.FieldValuePairs.Add(ti.Registered, S.Parameter(r.Registered));
              ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(r.RegisteredAssociateId));
              ins.FieldValuePairs.Add(ti.Updated, S.Parameter(r.Updated));
              ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(r.UpdatedAssociateId));
              ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(r.UpdatedCount, true));
              yield return ins;
          }
          }

              /// <summary>
              /// The field-by-field copy takes the id unchanged, including 0, and does not call the
              /// sequence.
              /// </summary>
              public static BatchTaskDefinitionRecordData ToRecordData(this BatchTaskDefinitionRow row)
              {
                  return new BatchTaskDefinitionRecordData
                    {
            BatchTaskDefinitionId = row.BatchTaskDefinitionId,
            Name = row.Name,
            Description = row.Description,
            IsMultiPass = row.IsMultiPass,
            StartInterval = row.StartInterval,
            MinimumSleepTime = row.MinimumSleepTime,
            Timeout = row.Timeout,
            AutoRestartCount = row.AutoRestartCount,
            AssemblyVersion = row.AssemblyVersion,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
              }
    }
