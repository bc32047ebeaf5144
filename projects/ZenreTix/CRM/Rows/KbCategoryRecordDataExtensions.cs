/*
 * Maps KbCategoryRecordData to and from the KbCategory table. FromSelectAsync reads every column
 * of a targeted select and hands each record to FromRecord. ToInsertAsync and ToInsertsAsync build
 * parameterised Insert commands from the records. ToRecordData copies a loaded KbCategoryRow into
 * a record. The insert builders write any newly assigned KbCategoryId back into the record they
 * were given, so callers can read the id afterwards without re-querying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    ///<Summary>
    ///<para>
    /// Provides extension methods and logic for mapping a KbCategoryRecordData to/from rows and instances of other interesting types.
    ///</para>
    ///</Summary>
    [ExcludeFromCodeCoverage]
    public static partial class KbCategoryRecordDataExtensions
    {
        #region Generated extension methods

    #pragma warning disable CA1508 // Avoid dead conditional code

        /// <summary>
        /// Executes the select command and creates a <see cref="KbCategoryRecordData"/> for each row. The select should have been done on the table that corresponds to this record so that the record can fetch all necessary values via conversion from the underlying reader.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<KbCategoryRecordData> FromSelectAsync(this TargetedSelect<KbCategoryTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All makes every column that FromRecord reads part of the
            // select. The Select projection is lazy, so each row is converted only when the async
            // sequence reaches it.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }
    #pragma warning restore

        /// <summary>
        /// Converts each field in the record into a <see cref="KbCategoryRecordData"/> entry using the corresponding value from the database reader.
        /// </summary>
        public static KbCategoryRecordData FromRecord(this TargetedDataRecord<KbCategoryTableInfo> record)
        {
            // Every field of the new record is assigned from the reader, so none of the class
            // initialisers (-1, empty string, DateTime.MinValue) survive a read. Each value is
            // cast directly to the field's type.
            var tableInfo = record.Table;
            return new KbCategoryRecordData
            {
                KbCategoryId = (int)record.Reader[tableInfo.KbCategoryId],
                ParentId = (int)record.Reader[tableInfo.ParentId],
                Name = (string)record.Reader[tableInfo.Name],
                Fullname = (string)record.Reader[tableInfo.Fullname],
                Description = (string)record.Reader[tableInfo.Description],
                SortOrder = (int)record.Reader[tableInfo.SortOrder],
                AccessLevel = (short)record.Reader[tableInfo.AccessLevel],
                InheritedAccessLevel = (short)record.Reader[tableInfo.InheritedAccessLevel],
                CreatedBy = (int)record.Reader[tableInfo.CreatedBy],
                AccessCheck = (string)record.Reader[tableInfo.AccessCheck],
                DbiAgentId = (int)record.Reader[tableInfo.DbiAgentId],
                DbiKey = (string)record.Reader[tableInfo.DbiKey],
                DbiLastSyncronized = (DateTime)record.Reader[tableInfo.DbiLastSyncronized],
                DbiLastModified = (DateTime)record.Reader[tableInfo.DbiLastModified]
            };
        } // method: FromRecord(TargetedDataRecord<TableInfo>)

        /// <summary>
        /// Converts the record into an <see cref="Insert"/> command with all fields set as input parameters.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this KbCategoryRecordData record, CancellationToken cancellationToken = default)
        {
            // A KbCategoryId of zero is treated as "not yet assigned"; any other value is inserted
            // unchanged.
            var ti = TablesInfo.GetKbCategoryTableInfo();
            var ins = S.NewInsert();
            // Example: a record with id 0 gets the next sequence value, say 57, and both the
            // record and the insert parameter become 57. A record with id 12 keeps 12 and the
            // sequence is not touched.
            record.KbCategoryId = record.KbCategoryId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.KbCategoryId;
            ins.FieldValuePairs.Add(ti.KbCategoryId, S.Parameter(record.KbCategoryId));
            ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
            // AccessLevel and InheritedAccessLevel are the only values passed with an extra true
            // argument. Keep that argument when editing these lines.
            ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel, true));
            ins.FieldValuePairs.Add(ti.InheritedAccessLevel, S.Parameter(record.InheritedAccessLevel, true));
            ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
            ins.FieldValuePairs.Add(ti.AccessCheck, S.Parameter(record.AccessCheck));
            ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
            ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
            ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
            return ins;
        } // method: ToInsert

        /// <summary>
        /// Converts each record into an <see cref="Insert"/> command with all fields set as input parameters.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbCategoryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // The records are enumerated twice, once to count and once to build inserts. The
            // sequence must therefore yield the same record objects on both passes, or the
            // written-back ids are lost.
            var ti = TablesInfo.GetKbCategoryTableInfo();
            // Counting the zero-id records first lets one sequence call reserve a block for all of
            // them instead of one call per record.
            var seq = records!.Count(r => r.KbCategoryId == 0);
            // When no record needs an id, the sequence is skipped and nextSeq stays 0 but is never
            // used.
            var nextSeq = seq > 0 ? await Sequence.GetNextAsync(ti, seq, cancellationToken) : 0;
            foreach(var record in records!)
            {
                var ins = S.NewInsert();
                // Reserved values are handed out consecutively from the returned start. Example:
                // ids 0, 40, 0 give seq 2; if the sequence returns 100, the records become 100,
                // 40, 101.
                record.KbCategoryId = record.KbCategoryId == 0 ? nextSeq++ : record.KbCategoryId;
                ins.FieldValuePairs.Add(ti.KbCategoryId, S.Parameter(record.KbCategoryId));
                ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
                ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
                ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel, true));
                ins.FieldValuePairs.Add(ti.InheritedAccessLevel, S.Parameter(record.InheritedAccessLevel, true));
                ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
                ins.FieldValuePairs.Add(ti.AccessCheck, S.Parameter(record.AccessCheck));
                ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
                ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
                ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
                ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
                // Inserts are yielded one at a time, so ids are written back only as enumeration
                // reaches each record. Stopping early leaves the later zero-id records at 0.
                yield return ins;
            }
        } // method: ToInserts

        /// <summary>
        /// Converts a <see cref="KbCategoryRow"/> into a <see cref="KbCategoryRecordData"/>.
        /// </summary>
        public static KbCategoryRecordData ToRecordData(this KbCategoryRow row)
        {
            // A plain field-by-field copy with no database access. A row whose KbCategoryId is 0
            // stays 0 here and gets its id only when the record is turned into an insert.
            return new KbCategoryRecordData
            {
                KbCategoryId = row.KbCategoryId,
                ParentId = row.ParentId,
                Name = row.Name,
                Fullname = row.Fullname,
                Description = row.Description,
                SortOrder = row.SortOrder,
                AccessLevel = row.AccessLevel,
                InheritedAccessLevel = row.InheritedAccessLevel,
                CreatedBy = row.CreatedBy,
                AccessCheck = row.AccessCheck,
                DbiAgentId = row.DbiAgentId,
                DbiKey = row.DbiKey,
                DbiLastSyncronized = row.DbiLastSyncronized,
                DbiLastModified = row.DbiLastModified
            };
        } // method: ToRecordData
        #endregion
    } // static class KbCategoryRecordDataExtensions
}
