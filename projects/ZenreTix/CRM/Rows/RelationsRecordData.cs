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
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is a data record with simple data types as properties (automatically converted from C# null to DBNull inside the ZenreTix Data Layer).
    /// The objects connected to the record, e.g. Group are kept as their "Id".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelationsRecordData
    {
        public int RelationId;
        public int ReldefId;
        public short SourceTable;
        /// <summary>
        /// SourceTable and DestinationTable are table numbers, and SourceRecord and
        /// DestinationRecord are row ids within those tables.
        /// </summary>
        public int SourceRecord;
        public short DestinationTable;
        public int DestinationRecord;
        public string Relcomment = string.Empty;
        public short Reversed;
        public int GroupIdx;
        public uint RelFlags;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public int AssociateId;

        /// <summary>
        /// The DateTime fields start at DateTime.MinValue, not null, so an unset date is still
        /// written as a value on insert.
        /// </summary>
        public DateTime StartDate = DateTime.MinValue;
        public DateTime EndDate = DateTime.MinValue;
        public DateTime Registered = DateTime.MinValue;
        public DateTime Updated = DateTime.MinValue;
    }

    [ExcludeFromCodeCoverage]
    public static class RelationsRecordDataExtensions
    {
        /// <summary>
        ///
        /// Converts a selected column list into a TableRecord
        /// This could be used on a TableRecord that has select(table) applied to it :
        /// e.g. from a TargetedRecord.Table.All
        ///
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<RelationsRecordData> FromSelectAsync(this TargetedSelect<RelationsTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Each row is mapped with FromRecord, so the select must include every column that
            // FromRecord reads; selecting Table.All guarantees that.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Convert from a Data Layer specific object data object to a simple data type object using extension methods. The object can then be modified and stored in the database.
        /// </summary>
        public static RelationsRecordData FromRecord(this TargetedDataRecord<RelationsTableInfo> record)
        {
            RelationsTableInfo ti = record.Table;

            // Each column is cast directly to its field type, so a column of another type throws
            // InvalidCastException, and so does a DBNull value, except for Relcomment, where a
            // DBNull gives a cast failure as well.
            return new RelationsRecordData
            {
                RelationId = (int)record.Reader[ti.RelationId],
                ReldefId = (int)record.Reader[ti.ReldefId],
                SourceTable = (short)record.Reader[ti.SourceTable],
                SourceRecord = (int)record.Reader[ti.SourceRecord],
                DestinationTable = (short)record.Reader[ti.DestinationTable],
                DestinationRecord = (int)record.Reader[ti.DestinationRecord],
                Relcomment = (string)record.Reader[ti.Relcomment],
                Reversed = (short)record.Reader[ti.Reversed],
                GroupIdx = (int)record.Reader[ti.GroupIdx],
                StartDate = (DateTime)record.Reader[ti.StartDate],
                EndDate = (DateTime)record.Reader[ti.EndDate],
                RelFlags = (uint)record.Reader[ti.RelFlags],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                AssociateId = (int)record.Reader[ti.AssociateId],
            };
        }

        /// <summary>
        /// Convert a RelationsRecordData data object to a Data Layer specific Insert
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this RelationsRecordData record, CancellationToken cancellationToken = default)
        {
            RelationsTableInfo ti = TablesInfo.GetRelationsTableInfo();
            Insert ins = S.NewInsert();
            // A RelationId of zero means "not yet assigned", so one new id is reserved from the
            // sequence; any nonzero id is kept as given. The assigned id is written back into the
            // record, so the caller sees it after the call.
            record.RelationId = record.RelationId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.RelationId;
            ins.FieldValuePairs.Add(ti.RelationId, S.Parameter(record.RelationId));
            ins.FieldValuePairs.Add(ti.ReldefId, S.Parameter(record.ReldefId));
            // The short columns pass true as the second argument, unlike the int, uint, string and
            // DateTime columns; keep that flag when adding or changing a short field.
            ins.FieldValuePairs.Add(ti.SourceTable, S.Parameter(record.SourceTable, true));
            ins.FieldValuePairs.Add(ti.SourceRecord, S.Parameter(record.SourceRecord));
            ins.FieldValuePairs.Add(ti.DestinationTable, S.Parameter(record.DestinationTable, true));
            ins.FieldValuePairs.Add(ti.DestinationRecord, S.Parameter(record.DestinationRecord));
            ins.FieldValuePairs.Add(ti.Relcomment, S.Parameter(record.Relcomment));
            ins.FieldValuePairs.Add(ti.Reversed, S.Parameter(record.Reversed, true));
            ins.FieldValuePairs.Add(ti.GroupIdx, S.Parameter(record.GroupIdx));
            ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
            ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
            ins.FieldValuePairs.Add(ti.RelFlags, S.Parameter(record.RelFlags));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));

            return ins;
        }

        /// <summary>
        /// Convert a collection of RelationsRecordData data objects to a corresponding set of Data Layer specific Inserts
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RelationsRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = default)
        {
            RelationsTableInfo ti = TablesInfo.GetRelationsTableInfo();
            Insert ins;
            // Only records with RelationId zero need new ids, so the sequence is asked once for
            // exactly that many. For example, with five records of which three are zero, one call
            // reserves three ids.
            int numberOfRecords = records.Count(r => r.RelationId == 0);
            // When no record needs an id, the sequence is not called at all and countRecords stays
            // at zero, which is never read because no record takes the zero branch.
            int countRecords = numberOfRecords > 0 ? await Sequence.GetNextAsync(ti, numberOfRecords, cancellationToken) : 0;
            // The records are enumerated a second time here after Count, so a lazily built
            // sequence must yield the same items both times, or the reserved block will not match
            // the records that need ids.
            foreach (RelationsRecordData record in records)
            {
                // Post-increment hands out ids in order from the first reserved value: if the
                // sequence returns 100 for three records, they get 100, 101 and 102. This assumes
                // the reserved ids are consecutive from the returned value.
                record.RelationId = record.RelationId == 0 ? countRecords++ : record.RelationId;
                ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.RelationId, S.Parameter(record.RelationId));
                ins.FieldValuePairs.Add(ti.ReldefId, S.Parameter(record.ReldefId));
                ins.FieldValuePairs.Add(ti.SourceTable, S.Parameter(record.SourceTable, true));
                ins.FieldValuePairs.Add(ti.SourceRecord, S.Parameter(record.SourceRecord));
                ins.FieldValuePairs.Add(ti.DestinationTable, S.Parameter(record.DestinationTable, true));
                ins.FieldValuePairs.Add(ti.DestinationRecord, S.Parameter(record.DestinationRecord));
                ins.FieldValuePairs.Add(ti.Relcomment, S.Parameter(record.Relcomment));
                ins.FieldValuePairs.Add(ti.Reversed, S.Parameter(record.Reversed, true));
                ins.FieldValuePairs.Add(ti.GroupIdx, S.Parameter(record.GroupIdx));
                ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
                ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
                ins.FieldValuePairs.Add(ti.RelFlags, S.Parameter(record.RelFlags));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                yield return ins;
            }
        }

        /// <summary>
        /// Convert from one data object to another with the same shape.
        /// You could also just use the record objects directly, unless you have other things inheriting from them.
        /// E.g. an RelationsRow inheriting from a RelationsRecordData gets the behavior of a RecordData.
        /// </summary>
        public static RelationsRecordData ToRecordData(this RelationsRow row)
        {
            // This copies field by field, so a field added to RelationsRecordData must be added
            // here, in FromRecord and in both insert builders.
            return new RelationsRecordData
            {
                RelationId = row.RelationId,
                ReldefId = row.ReldefId,
                SourceTable = row.SourceTable,
                SourceRecord = row.SourceRecord,
                DestinationTable = row.DestinationTable,
                DestinationRecord = row.DestinationRecord,
                Relcomment = row.Relcomment,
                Reversed = row.Reversed,
                GroupIdx = row.GroupIdx,
                StartDate = row.StartDate,
                EndDate = row.EndDate,
                RelFlags = row.RelFlags,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                AssociateId = row.AssociateId,
            };
        }

        /// <summary>
        ///
        /// Converts a selected column list into a TableRecord
        /// This could be used on a TableRecord that has select(table) applied to it :
        /// e.g. from a TargetedRecord.Table.All
        ///
        /// </summary>
        public static IEnumerable<RelationsRecordData> FromSelect(this TargetedSelect<RelationsTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
