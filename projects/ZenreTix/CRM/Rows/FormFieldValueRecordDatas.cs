/*
 * Moves FormFieldValue table data between database readers, row objects and insert statements,
 * using FormFieldValueRecordData as a plain holder of the sixteen column values. FromSelectAsync
 * streams a targeted select through FromRecord, which casts each reader column straight to its
 * field type, and ToRecordData copies the same values from a FormFieldValueRow. ToInsertAsync and
 * ToInsertsAsync go the other way, building one Insert per record with a parameter for every
 * column. Both insert builders write any id drawn from the sequence back onto the record, so
 * callers can read the key that will be inserted.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Framework;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// FormFieldValue
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormFieldValueRecordData
    {
        /// <summary>
        /// Zero means no id has been given yet; both insert builders replace a zero with a value
        /// from the table's sequence and keep any nonzero id as it is.
        /// </summary>
        public int FormFieldValueId;
        public int FormSubmissionId;
        public int Rank;
        public string Label = string.Empty;
        public string Type = string.Empty;
        public int Sequence;
        public string StringValue = string.Empty;
        public int IntValue;
        public double DoubleValue;
        /// <summary>
        /// Held as a short to match the (short) unboxing in FromRecord, so the reader must hand
        /// back an Int16 for this column or the cast throws.
        /// </summary>
        public short BoolValue;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue, so a record created with new and never
        /// filled carries MinValue into an insert.
        /// </summary>
        public DateTime DatetimeValue = DateTime.MinValue;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
    [ExcludeFromCodeCoverage]
    public static partial class FormFieldValueRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<FormFieldValueRecordData> FromSelectAsync(
            this TargetedSelect<FormFieldValueTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All asks for every column, which FromRecord needs because it
            // indexes all sixteen; the mapping is lazy, producing one record per item as the
            // caller enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static FormFieldValueRecordData FromRecord(this TargetedDataRecord<FormFieldValueTableInfo> record)
        {
            var tableInfo = record.Table;
            var recordData = new FormFieldValueRecordData();
            // Each value is unboxed with a direct cast rather than converted, so a DBNull value or
            // a column whose boxed type differs from the field type throws InvalidCastException.
            recordData.FormFieldValueId = (int)record.Reader[tableInfo.FormFieldValueId];
            recordData.FormSubmissionId = (int)record.Reader[tableInfo.FormSubmissionId];
            recordData.Rank = (int)record.Reader[tableInfo.Rank];
            recordData.Label = (string)record.Reader[tableInfo.Label];
            recordData.Type = (string)record.Reader[tableInfo.Type];
            recordData.Sequence = (int)record.Reader[tableInfo.Sequence];
            recordData.StringValue = (string)record.Reader[tableInfo.StringValue];
            recordData.IntValue = (int)record.Reader[tableInfo.IntValue];
            recordData.DoubleValue = (double)record.Reader[tableInfo.DoubleValue];
            recordData.BoolValue = (short)record.Reader[tableInfo.BoolValue];
            recordData.DatetimeValue = (DateTime)record.Reader[tableInfo.DatetimeValue];
            recordData.Registered = (DateTime)record.Reader[tableInfo.Registered];
            recordData.RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId];
            recordData.Updated = (DateTime)record.Reader[tableInfo.Updated];
            recordData.UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId];
            recordData.UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount];
            return recordData;
        }

        public static async Task<Insert> ToInsertAsync(this FormFieldValueRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetFormFieldValueTableInfo();
            var insert = S.NewInsert();
            // The drawn id is stored on the record before the parameter is built, so the record
            // and the insert agree on the key.
            record.FormFieldValueId = record.FormFieldValueId != 0 ? record.FormFieldValueId : await Sequence.GetNextAsync(ti, cancellationToken);
            insert.FieldValuePairs.Add(ti.FormFieldValueId, S.Parameter(record.FormFieldValueId));
            insert.FieldValuePairs.Add(ti.FormSubmissionId, S.Parameter(record.FormSubmissionId));
            insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
            insert.FieldValuePairs.Add(ti.Label, S.Parameter(record.Label));
            insert.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            insert.FieldValuePairs.Add(ti.Sequence, S.Parameter(record.Sequence));
            insert.FieldValuePairs.Add(ti.StringValue, S.Parameter(record.StringValue));
            insert.FieldValuePairs.Add(ti.IntValue, S.Parameter(record.IntValue));
            insert.FieldValuePairs.Add(ti.DoubleValue, S.Parameter(record.DoubleValue));
            insert.FieldValuePairs.Add(ti.BoolValue, S.Parameter(record.BoolValue, true));
            insert.FieldValuePairs.Add(ti.DatetimeValue, S.Parameter(record.DatetimeValue));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return insert;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<FormFieldValueRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetFormFieldValueTableInfo();
            // Counts the records still lacking an id so that a single sequence call covers them
            // all; records is walked here and again in the loop, so it must yield the same objects
            // both times for the ids to stick.
            var seqNeeded = records.Where(r => r.FormFieldValueId == 0).Count();
            // The loop hands out seqValue, seqValue + 1 and so on, treating the returned value as
            // the first of seqNeeded consecutive ids. Example: ids 0, 42, 0 give seqNeeded 2; if
            // the call returns 100 the records end with 100, 42, 101. With no zero ids, no
            // sequence call is made and seqValue stays unused.
            var seqValue = seqNeeded > 0 ? await Sequence.GetNextAsync(ti, seqNeeded, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The postfix increment assigns the current value and then advances it for the
                // next record that needs one.
                record.FormFieldValueId = record.FormFieldValueId != 0 ? record.FormFieldValueId : seqValue++;
                var insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.FormFieldValueId, S.Parameter(record.FormFieldValueId));
                insert.FieldValuePairs.Add(ti.FormSubmissionId, S.Parameter(record.FormSubmissionId));
                insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
                insert.FieldValuePairs.Add(ti.Label, S.Parameter(record.Label));
                insert.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                insert.FieldValuePairs.Add(ti.Sequence, S.Parameter(record.Sequence));
                insert.FieldValuePairs.Add(ti.StringValue, S.Parameter(record.StringValue));
                insert.FieldValuePairs.Add(ti.IntValue, S.Parameter(record.IntValue));
                insert.FieldValuePairs.Add(ti.DoubleValue, S.Parameter(record.DoubleValue));
                insert.FieldValuePairs.Add(ti.BoolValue, S.Parameter(record.BoolValue, true));
                insert.FieldValuePairs.Add(ti.DatetimeValue, S.Parameter(record.DatetimeValue));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are yielded one at a time, so ids for later records are only set as the
                // caller enumerates that far; stopping early leaves their ids at zero even though
                // the block was already drawn.
                yield return insert;
            }
        }

        /// <summary>
        /// Fills a new record from the row's current values; because the fields are value types and
        /// strings, later assignments to the record's fields do not change the row.
        /// </summary>
        public static FormFieldValueRecordData ToRecordData(this FormFieldValueRow row)
        {
            var recordData = new FormFieldValueRecordData();
            recordData.FormFieldValueId = row.FormFieldValueId;
            recordData.FormSubmissionId = row.FormSubmissionId;
            recordData.Rank = row.Rank;
            recordData.Label = row.Label;
            recordData.Type = row.Type;
            recordData.Sequence = row.Sequence;
            recordData.StringValue = row.StringValue;
            recordData.IntValue = row.IntValue;
            recordData.DoubleValue = row.DoubleValue;
            recordData.BoolValue = row.BoolValue;
            recordData.DatetimeValue = row.DatetimeValue;
            recordData.Registered = row.Registered;
            recordData.RegisteredAssociateId = row.RegisteredAssociateId;
            recordData.Updated = row.Updated;
            recordData.UpdatedAssociateId = row.UpdatedAssociateId;
            recordData.UpdatedCount = row.UpdatedCount;
            return recordData;
        }
    }
}
