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
    /// Represents a data record for the ConfigurableScreenDelta table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ConfigurableScreenDeltaRecordData
    {
        /// <summary>
        /// Id of the delta record.
        /// </summary>
        public int ConfigurableScreenDeltaId;

        /// <summary>
        /// System generated internal name for the delta record. This is a unique key.
        /// </summary>
        public string Name = string.Empty;

        /// <summary>
        /// End user defined description text
        /// </summary>
        public string Description = string.Empty;

        /// <summary>
        /// Unique ID of recipe to load source config from..
        /// </summary>
        public string RecipeId = string.Empty;

        /// <summary>
        /// Type of delta record. 
        /// </summary>
        public DeltaType DeltaType;

        /// <summary>
        /// JSON representation of the delta record.
        /// </summary>
        public string DeltaJson = string.Empty;

        /// <summary>
        /// A comma separated list of UI elements the delta record applies to.
        /// </summary>
        public string AppliesTo = string.Empty;

        /// <summary>
        /// The registered timestamp of the delta record.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;

         /// <summary>
        /// ID of the associate that registered the delta record.
        /// </summary>
        public int RegisteredAssociateId;

        /// <summary>
        /// The updated timestamp of the delta record.
        /// </summary>
        public DateTime Updated = DateTime.MinValue;

        /// <summary>
        /// ID of the associate that updated the delta record.
        /// </summary>
        public int UpdatedAssociateId;

        /// <summary>
        /// Count of the number of times the record has been updated.
        /// </summary>
        public short UpdatedCount;

        /// <summary>
        /// The state of the delta record.
        /// </summary>
        public DeltaState DeltaState;
    }

    /// <summary>
    /// Extension methods for the ConfigurableScreenDeltaRecordData class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class ConfigurableScreenDeltaRecordDataExtensions
    {
        /// <summary>
        /// Converts a select object into an enumerable list of ConfigurableScreenDeltaRecordData objects.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ConfigurableScreenDeltaRecordData> FromSelectAsync(this TargetedSelect<ConfigurableScreenDeltaTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Reads every column of the table, since FromRecord below reads each field by its
            // column and expects all of them to be in the result.
            var records = select.RecordsAsync(cancellationToken, select.Table.All);
            // The conversion is lazy: each record is mapped only as the async sequence is
            // enumerated, so the select runs when the caller iterates, not here.
            return records.Select(record => record.FromRecord());
        }

        /// <summary>
        /// Converts a database record to a ConfigurableScreenDeltaRecordData object.
        /// </summary>
        public static ConfigurableScreenDeltaRecordData FromRecord(this TargetedDataRecord<ConfigurableScreenDeltaTableInfo> record)
        {
            // Every value is cast directly from the reader, so a database null in any column
            // throws an invalid cast instead of leaving the field's default.
            var ti = record.Table;
            return new ConfigurableScreenDeltaRecordData
            {
                ConfigurableScreenDeltaId = (int)record.Reader[ti.ConfigurableScreenDeltaId],
                Name = (string)record.Reader[ti.Name],
                Description = (string)record.Reader[ti.Description],
                RecipeId = (string)record.Reader[ti.RecipeId],
                DeltaType = (DeltaType)(short)record.Reader[ti.DeltaType],
                DeltaJson = (string)record.Reader[ti.DeltaJson],
                AppliesTo = (string)record.Reader[ti.AppliesTo],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                DeltaState = (DeltaState)(short)record.Reader[ti.DeltaState],
            };
        }

        /// <summary>
        /// Creates an Insert for the ConfigurableScreenDelta table for a ConfigurableScreenDeltaRecordData object by manually
        /// assigning from record properties to table fields in a 1:1 relationship.
        /// </summary>
        /// <note> 
        /// This method is used to support usage of the older protocol of the ORM. Newer protocol should use Upsert.
        /// </note>
        public static async Task<Insert> ToInsertAsync(this ConfigurableScreenDeltaRecordData record, CancellationToken cancellationToken = default)
        {
            // An id of zero means the record has no id yet; any non-zero id is kept as given.
            var ti = TablesInfo.GetConfigurableScreenDeltaTableInfo();

            var ins = S.NewInsert();
            // The new id is written back onto the record itself, so after this call the caller's
            // object carries the id that will be inserted.
            record.ConfigurableScreenDeltaId = record.ConfigurableScreenDeltaId != 0
                    ? record.ConfigurableScreenDeltaId
                    : await Sequence.GetNextAsync(ti, cancellationToken);

            // Each field maps 1:1 to its column; a field added to the record class needs a
            // matching pair here and in ToInsertsAsync.
            ins.FieldValuePairs.Add(ti.ConfigurableScreenDeltaId, S.Parameter(record.ConfigurableScreenDeltaId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.RecipeId, S.Parameter(record.RecipeId));
            ins.FieldValuePairs.Add(ti.DeltaType, S.Parameter(record.DeltaType));
            ins.FieldValuePairs.Add(ti.DeltaJson, S.Parameter(record.DeltaJson));
            ins.FieldValuePairs.Add(ti.AppliesTo, S.Parameter(record.AppliesTo));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount alone is passed with the extra true argument; the bulk path below does
            // the same, and the two must stay alike.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.DeltaState, S.Parameter(record.DeltaState));
            return ins;
        }

        /// <summary>
        /// Builds one insert per record, reserving ids for all records whose id is zero with a
        /// single sequence call instead of one call per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ConfigurableScreenDeltaRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // The source is enumerated twice, once to count and once to build inserts, so it must
            // yield the same records in the same order both times.
            var ti = TablesInfo.GetConfigurableScreenDeltaTableInfo();

            // Batch get new ids for all records that need one.
            var count = records.Count(r => r.ConfigurableScreenDeltaId == 0);
            // When no record needs an id the sequence is not called; newId then stays zero and is
            // never used.
            var newId = count > 0
                    ? await Sequence.GetNextAsync(ti, count, cancellationToken)
                    : 0;

            // The reserved block is handed out in enumeration order: with three records needing
            // ids and a first id of 100, they get 100, 101 and 102.
            foreach (var record in records)
            {
                // Like ToInsertAsync, the assigned id is stored back on the caller's record before
                // its insert is yielded.
                record.ConfigurableScreenDeltaId = record.ConfigurableScreenDeltaId != 0
                        ? record.ConfigurableScreenDeltaId
                        : newId++;

                // Inserts are yielded one by one; ids are reserved before the first insert, so
                // stopping enumeration early still uses up the whole block.
                var insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.ConfigurableScreenDeltaId, S.Parameter(record.ConfigurableScreenDeltaId));
                insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                insert.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                insert.FieldValuePairs.Add(ti.RecipeId, S.Parameter(record.RecipeId));
                insert.FieldValuePairs.Add(ti.DeltaType, S.Parameter(record.DeltaType));
                insert.FieldValuePairs.Add(ti.DeltaJson, S.Parameter(record.DeltaJson));
                insert.FieldValuePairs.Add(ti.AppliesTo, S.Parameter(record.AppliesTo));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                insert.FieldValuePairs.Add(ti.DeltaState, S.Parameter(record.DeltaState));

                yield return insert;
            }
        }

        /// <summary>
        /// Converts a ConfigurableScreenDeltaRow object to a ConfigurableScreenDeltaRecordData object by 
        /// assigning from row properties to record properties in a 1:1 relationship.
        /// </summary>
        /// <note>
        /// Requires the record to be fetched from the table.
        /// </note>
        public static ConfigurableScreenDeltaRecordData ToRecordData(this ConfigurableScreenDeltaRow row)
        {
            // Copies field for field; the row must already hold fetched values, or the record gets
            // whatever the row holds by default.
            return new ConfigurableScreenDeltaRecordData
            {
                ConfigurableScreenDeltaId = row.ConfigurableScreenDeltaId,
                Name = row.Name,
                Description = row.Description,
                RecipeId = row.RecipeId,
                DeltaType = row.DeltaType,
                DeltaJson = row.DeltaJson,
                AppliesTo = row.AppliesTo,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                DeltaState = row.DeltaState,
            };
        }
    }
}
