/*
 * Moves TypicalSearch table data between three shapes: database records read through a
 * TargetedSelect, the plain TypicalSearchRecordData field bag, and Insert statements.
 * FromSelectAsync streams records through FromRecord, and ToRecordData copies from an existing
 * TypicalSearchRow. ToInsertAsync and ToInsertsAsync write bags back as inserts. They fill a zero
 * TypicalSearchId from the table's sequence and store the id back into the record.
 * CreateSyncVersion asks the Zomp source generator for a synchronous twin of FromSelectAsync.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Public fields mirror the table columns one to one. Strings start empty and dates start at
    /// DateTime.MinValue, so a fresh record holds no nulls. The insert helpers treat a
    /// TypicalSearchId of zero as not yet assigned.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TypicalSearchRecordData
    {
        public int TypicalSearchId;
        public string Title = string.Empty;
        public string Tooltip = string.Empty;
        public string EntityName = string.Empty;
        public short IsEntityDefault;
        public short IncludePerson;
        public string Source = string.Empty;
        public int VersionNumber;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    [ExcludeFromCodeCoverage]
    public static partial class TypicalSearchRecordDataExtensions
    {
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TypicalSearchRecordData> FromSelectAsync(this TargetedSelect<TypicalSearchTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selects every column (Table.All) because FromRecord reads each one. Records are
            // converted one at a time as the sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Reads each column through the table info's field and casts it directly. A value that is
        /// not of the cast type, such as DBNull, throws InvalidCastException instead of producing a
        /// default.
        /// </summary>
        public static TypicalSearchRecordData FromRecord(this TargetedDataRecord<TypicalSearchTableInfo> record)
        {
            TypicalSearchTableInfo ti = record.Table;
            TypicalSearchRecordData result = new TypicalSearchRecordData()
            {
                TypicalSearchId = (int)record.Reader[ti.TypicalSearchId],
                Title = (string)record.Reader[ti.Title],
                Tooltip = (string)record.Reader[ti.Tooltip],
                EntityName = (string)record.Reader[ti.EntityName],
                IsEntityDefault = (short)record.Reader[ti.IsEntityDefault],
                IncludePerson = (short)record.Reader[ti.IncludePerson],
                Source = (string)record.Reader[ti.Source],
                VersionNumber = (int)record.Reader[ti.VersionNumber],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
            return result;
        }

        public static async Task<Insert> ToInsertAsync(this TypicalSearchRecordData record, CancellationToken cancellationToken = default)
        {
            // Table info is needed both for the column list and for the sequence that supplies new
            // ids.
            TypicalSearchTableInfo ti = TablesInfo.GetTypicalSearchTableInfo();
            Insert ins = S.NewInsert();

            // Only zero counts as unassigned. The fetched id is written back into the record, so
            // the caller sees it, and a second call reuses it instead of taking another sequence
            // value.
            record.TypicalSearchId = record.TypicalSearchId != 0 ? record.TypicalSearchId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.TypicalSearchId, S.Parameter(record.TypicalSearchId));
            ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.EntityName, S.Parameter(record.EntityName));
            ins.FieldValuePairs.Add(ti.IsEntityDefault, S.Parameter(record.IsEntityDefault, true));
            ins.FieldValuePairs.Add(ti.IncludePerson, S.Parameter(record.IncludePerson, true));
            ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source));
            ins.FieldValuePairs.Add(ti.VersionNumber, S.Parameter(record.VersionNumber));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Reserves ids for all zero-id records with a single sequence call and treats the returned
        /// value as the first of a consecutive block. For example, ids 0, 42, 0 give availableIds
        /// 2. If the sequence returns 100, the inserts get 100, 42 and 101. The records are
        /// enumerated twice (Count, then foreach), so the source must yield the same items in the
        /// same order both times.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TypicalSearchRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            TypicalSearchTableInfo ti = TablesInfo.GetTypicalSearchTableInfo();
            int availableIds = records.Count(r => r.TypicalSearchId == 0);
            // When no record needs an id, the sequence is not called at all.
            int firstAvailableId = availableIds > 0 ? await Sequence.GetNextAsync(ti, availableIds, cancellationToken) : 0;

            foreach (TypicalSearchRecordData record in records)
            {
                // The postfix increment hands out the current value and then advances, so
                // consecutive zero-id records get consecutive ids.
                record.TypicalSearchId = record.TypicalSearchId != 0 ? record.TypicalSearchId : firstAvailableId++;

                Insert ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.TypicalSearchId, S.Parameter(record.TypicalSearchId));
                ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.EntityName, S.Parameter(record.EntityName));
                ins.FieldValuePairs.Add(ti.IsEntityDefault, S.Parameter(record.IsEntityDefault, true));
                ins.FieldValuePairs.Add(ti.IncludePerson, S.Parameter(record.IncludePerson, true));
                ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source));
                ins.FieldValuePairs.Add(ti.VersionNumber, S.Parameter(record.VersionNumber));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Each id is assigned just before its insert is yielded. A consumer that stops
                // enumerating early leaves the remaining zero-id records at zero.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the fields straight from the row, with no id assignment and no database access. A
        /// zero id stays zero until an insert helper runs.
        /// </summary>
        public static TypicalSearchRecordData ToRecordData(this TypicalSearchRow row)
        {
            TypicalSearchRecordData record = new TypicalSearchRecordData
            {
                TypicalSearchId = row.TypicalSearchId,
                Title = row.Title,
                Tooltip = row.Tooltip,
                EntityName = row.EntityName,
                IsEntityDefault = row.IsEntityDefault,
                IncludePerson = row.IncludePerson,
                Source = row.Source,
                VersionNumber = row.VersionNumber,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
            return record;
        }
    }
}
