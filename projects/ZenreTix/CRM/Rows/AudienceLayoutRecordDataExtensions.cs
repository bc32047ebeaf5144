using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

#pragma warning disable CS0612 // Type or member is obsolete

namespace ZenreTix.CRM.Rows
{
#pragma warning disable CS0419 // Ambiguous reference in cref attribute
    /// <summary>
    /// Extension methods for <see cref="AudienceLayoutRecordData"/>, provides methods to convert 
    /// between <see cref="AudienceLayoutRecordData"/> and <see cref="AudienceLayoutRow"/>.
    /// </summary>
#pragma warning restore CS0419 // Ambiguous reference in cref attribute
    [ExcludeFromCodeCoverage]
    public static partial class AudienceLayoutRecordDataExtensions
    {
        /// <summary>
        /// Execute a select retrieving all rows into an IAsyncEnumerable of <see cref="AudienceLayoutRecordData"/> objects asynchronously.
        /// </summary>
        /// <param name="select">The select statement to run.</param>
        /// <param name="cancellationToken">Token used to signal async cancellation.</param>
        /// <returns>An IAsyncEnumerable containing "records" of type <see cref="AudienceLayoutRecordData"/>.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
        public static IAsyncEnumerable<AudienceLayoutRecordData> FromSelectAsync(this TargetedSelect<AudienceLayoutTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Each record is converted as it is read, so the query stays open until the caller
            // finishes or stops enumerating. The sync twin of this method is generated from it.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(@record => FromRecord(@record));
        }
        
        /// <summary>
        /// Converts the contents of a <see cref="TargetedDataRecord{AudienceLayoutTableInfo}"/> into an <see cref="AudienceLayoutRecordData"/>.
        /// </summary>
        /// <param name="record">The <see cref="TargetedDataRecord{AudienceLayoutTableInfo}"/> to convert.</param>
        /// <returns>The <see cref="AudienceLayoutRecordData"/> equivalent of the <see cref="TargetedDataRecord{AudienceLayoutTableInfo}"/> </returns>
        public static AudienceLayoutRecordData FromRecord(this TargetedDataRecord<AudienceLayoutTableInfo> record)
        {
            // The table info supplies the column handles used to index the reader, so the reader's
            // columns must match the table's layout.
            var ti = record.Table;
            // The casts are direct unboxing, so a column whose stored type differs from the cast,
            // or a DBNull value, throws InvalidCastException instead of converting.
            return new AudienceLayoutRecordData()
            {
                AudienceLayoutId = (int)record.Reader[ti.AudienceLayoutId],
                InstanceName = (string)record.Reader[ti.InstanceName],
                InstanceLayout = (string)record.Reader[ti.InstanceLayout],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount]
            };
        }

        /// <summary>
        /// Makes an <see cref="Insert" /> statement to insert the given <see cref="AudienceLayoutRecordData" /> ("record") into the database.
        /// If record.AudienceLayoutId == 0, the record will automatically get a new AudienceLayoutId, and your AudienceLayoutId property will be updated.
        /// </summary>
        /// <param name="record">The record to insert.</param>
        /// <returns>The insert statement to insert the record into the database.</returns>
        public static async Task<Insert> ToInsertAsync(this AudienceLayoutRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetAudienceLayoutTableInfo();
            var ins = S.NewInsert();
            // Zero means "no id yet". Any other value is kept as given, so a caller that supplies
            // an id already in use gets a duplicate-key failure only when the insert runs.
            record.AudienceLayoutId = record.AudienceLayoutId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.AudienceLayoutId;
            ins.FieldValuePairs.Add(ti.AudienceLayoutId, S.Parameter(record.AudienceLayoutId));
            ins.FieldValuePairs.Add(ti.InstanceName, S.Parameter(record.InstanceName));
            ins.FieldValuePairs.Add(ti.InstanceLayout, S.Parameter(record.InstanceLayout));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // Only UpdatedCount passes the extra true flag to S.Parameter, matching its short
            // column type. Keep the flag if this field list is regenerated.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Makes an async enumerable of <see cref="Insert" /> statements to insert the given <see cref="AudienceLayoutRecordData" /> ("record") into the database.
        /// If record.AudienceLayoutId == 0, the record will automatically get a new AudienceLayoutId, and your AudienceLayoutId property will be updated.
        /// </summary>
        /// <param name="records">The record to insert.</param>
        /// <param name="cancellationToken">Token used to signal async cancellation.</param>
        /// <returns>An IAsyncEnumerable the insert statements to insert the records into the database.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AudienceLayoutRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetAudienceLayoutTableInfo();
            // Zero ids are counted first so one sequence call can reserve a whole block instead of
            // one round trip per record.
            int nrOfZeros = records.Count(r => r.AudienceLayoutId == 0);
            // With no zero ids the sequence is never touched, and firstId stays unused at 0.
            int firstId = nrOfZeros > 0 ? await Sequence.GetNextAsync(ti, nrOfZeros, cancellationToken) : 0;
                    
            foreach (var record in records)
            {
                // Ids are handed out consecutively from the reserved block. For example, three
                // zero-id records with firstId 500 get 500, 501 and 502, while nonzero ids keep
                // their value and use up nothing.
                record.AudienceLayoutId = record.AudienceLayoutId == 0 ? firstId++ : record.AudienceLayoutId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.AudienceLayoutId, S.Parameter(record.AudienceLayoutId));
                ins.FieldValuePairs.Add(ti.InstanceName, S.Parameter(record.InstanceName));
                ins.FieldValuePairs.Add(ti.InstanceLayout, S.Parameter(record.InstanceLayout));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }
# pragma warning restore CS0612 // Type or member is obsolete

        /// <summary>
        /// Converts an AudienceLayoutRow into a corresponding AudienceLayoutRecordData.
        /// </summary>
        /// <param name="row">The AudienceLayoutRow to convert.</param>
        /// <returns>The resulting AudienceLayoutRecordData.</returns>
        public static AudienceLayoutRecordData ToRecordData(this AudienceLayoutRow row)
        {
            return new AudienceLayoutRecordData()
            {
                AudienceLayoutId = row.AudienceLayoutId,
                InstanceName = row.InstanceName,
                InstanceLayout = row.InstanceLayout,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }
    }
}
