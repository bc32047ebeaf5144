/*
 * Maps rows of the sale table between three forms: reader records, SaleRecordData objects and
 * Insert statements. Reads go through FromSelectAsync or FromSelect, which ask the select for
 * every column and pass each record to FromRecord for a field-by-field cast. Writes go the other
 * way: ToInsertAsync builds one Insert for one object, and ToInsertsAsync streams one Insert per
 * object. Both give any record whose SaleId is zero a value from Sequence before adding its
 * parameters. ToRecordData copies a SaleRow into the same data shape. The column list is repeated
 * in every method, so a column added to one must be added to all of them.
 */
namespace ZenreTix.CRM.Rows
{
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

    /// <summary>
    /// Each method here spells out the same columns in the same order; keeping them in step is what
    /// lets a record read by FromRecord be written back by the insert methods without losing a
    /// field.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class SaleRecordDataExtensions
    {
        /// <summary>
        /// Nothing is read when this is called: the query is lazy and the database is touched only
        /// as the caller enumerates. The token goes to RecordsAsync, so cancelling stops the
        /// underlying read rather than just the projection.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<SaleRecordData> FromSelectAsync(
            this TargetedSelect<SaleTableInfo> select,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // Passing Table.All is required, not just convenient, because FromRecord reads every
            // column by its key and a column left out of the select would fail there.
            return
                from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
                select FromRecord(record);
        }

        /// <summary>
        /// Turns the current row of the reader into a new SaleRecordData; it reads the row in
        /// place, so it must be called while the reader is positioned on that row.
        /// </summary>
        public static SaleRecordData FromRecord(this TargetedDataRecord<SaleTableInfo> record)
        {
            // The column objects come from the record's own table info, so the keys used for
            // reading match the ones the select was built with.
            var table = record.Table;

            // The reader values are unboxed straight to the property types, so each column must
            // hold exactly the type named here. A value of another type, or a database null, would
            // make the cast throw. Status and Done are read as Int16 first and only then converted
            // to their enum types.
            return new SaleRecordData
            {
                SaleId = (int)record.Reader[table.SaleId],
                AssociateId = (int)record.Reader[table.AssociateId],
                GroupIdx = (int)record.Reader[table.GroupIdx],
                ContactId = (int)record.Reader[table.ContactId],
                PersonId = (int)record.Reader[table.PersonId],
                Registered = (DateTime)record.Reader[table.Registered],
                Saledate = (DateTime)record.Reader[table.Saledate],
                Amount = (double)record.Reader[table.Amount],
                ProbabilityIdx = (int)record.Reader[table.ProbabilityIdx],
                AppointmentId = (int)record.Reader[table.AppointmentId],
                TextId = (int)record.Reader[table.TextId],
                ProjectId = (int)record.Reader[table.ProjectId],
                Earning = (double)record.Reader[table.Earning],
                EarningPercent = (double)record.Reader[table.EarningPercent],
                UserdefId = (int)record.Reader[table.UserdefId],
                Userdef2Id = (int)record.Reader[table.Userdef2Id],
                Heading = (string)record.Reader[table.Heading],
                CreditedId = (int)record.Reader[table.CreditedId],
                SourceId = (int)record.Reader[table.SourceId],
                ReasonId = (int)record.Reader[table.ReasonId],
                ComptrId = (int)record.Reader[table.ComptrId],
                CurrencyId = (int)record.Reader[table.CurrencyId],
                Probability = (Int16)record.Reader[table.Probability],
                Status = (SaleStatus)(Int16)record.Reader[table.Status],
                Done = (SaleDone)(Int16)record.Reader[table.Done],
                Number1 = (string)record.Reader[table.Number1],
                Visibility = (Int16)record.Reader[table.Visibility],
                Source = (Int16)record.Reader[table.Source],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[table.UpdatedCount],
                ActiveLinks = (UInt32)record.Reader[table.ActiveLinks],
                SaleTypeId = (int)record.Reader[table.SaleTypeId],
                PostitTextId = (int)record.Reader[table.PostitTextId],
                ReasonStalledId = (int)record.Reader[table.ReasonStalledId],
                ReopenDate = (DateTime)record.Reader[table.ReopenDate],
                NextDueDate = (DateTime)record.Reader[table.NextDueDate],
                NddAppointmentId = (int)record.Reader[table.NddAppointmentId],
                ReasonSoldId = (int)record.Reader[table.ReasonSoldId],
                SaleTypeCatId = (int)record.Reader[table.SaleTypeCatId],
                ActiveErpLinks = (int)record.Reader[table.ActiveErpLinks],
                CreatedByWorkflowId = (int)record.Reader[table.CreatedByWorkflowId],
                StageWhenClosedId = (int)record.Reader[table.StageWhenClosedId]
            };
        }

        /// <summary>
        /// Builds, but does not run, an insert of every column for a single sale.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(
            this SaleRecordData record,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // The table info is looked up here rather than taken from the record, since a
            // SaleRecordData carries no table of its own.
            var ti = TablesInfo.GetSaleTableInfo();

            var ins = S.NewInsert();

            // Zero is treated as "no id yet": one value is drawn from the sequence and written
            // back into the record, so the caller can see the new id after the call. A non-zero id
            // is kept as given and no sequence value is used.
            record.SaleId = record.SaleId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SaleId;

            // The id is added first, after it has been settled above, so the statement never
            // carries the zero placeholder.
            ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.GroupIdx, S.Parameter(record.GroupIdx));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.Saledate, S.Parameter(record.Saledate));
            ins.FieldValuePairs.Add(ti.Amount, S.Parameter(record.Amount));
            ins.FieldValuePairs.Add(ti.ProbabilityIdx, S.Parameter(record.ProbabilityIdx));
            ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
            ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
            ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
            ins.FieldValuePairs.Add(ti.Earning, S.Parameter(record.Earning));
            ins.FieldValuePairs.Add(ti.EarningPercent, S.Parameter(record.EarningPercent));
            ins.FieldValuePairs.Add(ti.UserdefId, S.Parameter(record.UserdefId));
            ins.FieldValuePairs.Add(ti.Userdef2Id, S.Parameter(record.Userdef2Id));
            ins.FieldValuePairs.Add(ti.Heading, S.Parameter(record.Heading));
            ins.FieldValuePairs.Add(ti.CreditedId, S.Parameter(record.CreditedId));
            ins.FieldValuePairs.Add(ti.SourceId, S.Parameter(record.SourceId));
            ins.FieldValuePairs.Add(ti.ReasonId, S.Parameter(record.ReasonId));
            ins.FieldValuePairs.Add(ti.ComptrId, S.Parameter(record.ComptrId));
            ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
            // Probability, Visibility, Source and UpdatedCount are the only parameters built with
            // a second argument of true; ToInsertsAsync does the same and should stay matched.
            ins.FieldValuePairs.Add(ti.Probability, S.Parameter(record.Probability, true));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
            ins.FieldValuePairs.Add(ti.Done, S.Parameter(record.Done));
            ins.FieldValuePairs.Add(ti.Number1, S.Parameter(record.Number1));
            ins.FieldValuePairs.Add(ti.Visibility, S.Parameter(record.Visibility, true));
            ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.ActiveLinks, S.Parameter(record.ActiveLinks));
            ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
            ins.FieldValuePairs.Add(ti.PostitTextId, S.Parameter(record.PostitTextId));
            ins.FieldValuePairs.Add(ti.ReasonStalledId, S.Parameter(record.ReasonStalledId));
            ins.FieldValuePairs.Add(ti.ReopenDate, S.Parameter(record.ReopenDate));
            ins.FieldValuePairs.Add(ti.NextDueDate, S.Parameter(record.NextDueDate));
            ins.FieldValuePairs.Add(ti.NddAppointmentId, S.Parameter(record.NddAppointmentId));
            ins.FieldValuePairs.Add(ti.ReasonSoldId, S.Parameter(record.ReasonSoldId));
            ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
            ins.FieldValuePairs.Add(ti.ActiveErpLinks, S.Parameter(record.ActiveErpLinks));
            ins.FieldValuePairs.Add(ti.CreatedByWorkflowId, S.Parameter(record.CreatedByWorkflowId));
            ins.FieldValuePairs.Add(ti.StageWhenClosedId, S.Parameter(record.StageWhenClosedId));

            // The caller owns the returned statement and decides when and where to execute it.
            return ins;
        }

        /// <summary>
        /// Bulk form of ToInsertAsync that reserves all needed ids in one sequence call instead of
        /// one call per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<SaleRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetSaleTableInfo();

            // The records are counted before any insert is built, so the whole block of ids can be
            // requested at once; when no record needs one, the sequence is not called and
            // nextSaleId stays 0, which is never used.
            var emptyCount = records.Count(r => r.SaleId == 0);
            // Example: for records with SaleId 0, 17 and 0, emptyCount is 2; if the call returns
            // 500, the first record gets 500, the second keeps 17 and the third gets 501.
            var nextSaleId = emptyCount > 0
                ? await Sequence.GetNextAsync(ti, emptyCount, cancellationToken)
                : 0;

            // Inserts are yielded one at a time as the caller pulls them, so ids are written back
            // only to records that have been reached; if the caller stops early, the rest keep
            // SaleId 0.
            using var enumerator = records.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var record = enumerator.Current;

                // Post-increment hands out the current value and then moves on, so zero-id records
                // get consecutive ids in enumeration order, starting at the value the sequence
                // returned.
                record.SaleId = record.SaleId == 0
                    ? nextSaleId++
                    : record.SaleId;

                // Each record gets its own fresh Insert; none is shared or reused between
                // iterations.
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.GroupIdx, S.Parameter(record.GroupIdx));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.Saledate, S.Parameter(record.Saledate));
                ins.FieldValuePairs.Add(ti.Amount, S.Parameter(record.Amount));
                ins.FieldValuePairs.Add(ti.ProbabilityIdx, S.Parameter(record.ProbabilityIdx));
                ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
                ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
                ins.FieldValuePairs.Add(ti.ProjectId, S.Parameter(record.ProjectId));
                ins.FieldValuePairs.Add(ti.Earning, S.Parameter(record.Earning));
                ins.FieldValuePairs.Add(ti.EarningPercent, S.Parameter(record.EarningPercent));
                ins.FieldValuePairs.Add(ti.UserdefId, S.Parameter(record.UserdefId));
                ins.FieldValuePairs.Add(ti.Userdef2Id, S.Parameter(record.Userdef2Id));
                ins.FieldValuePairs.Add(ti.Heading, S.Parameter(record.Heading));
                ins.FieldValuePairs.Add(ti.CreditedId, S.Parameter(record.CreditedId));
                ins.FieldValuePairs.Add(ti.SourceId, S.Parameter(record.SourceId));
                ins.FieldValuePairs.Add(ti.ReasonId, S.Parameter(record.ReasonId));
                ins.FieldValuePairs.Add(ti.ComptrId, S.Parameter(record.ComptrId));
                ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
                ins.FieldValuePairs.Add(ti.Probability, S.Parameter(record.Probability, true));
                ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
                ins.FieldValuePairs.Add(ti.Done, S.Parameter(record.Done));
                ins.FieldValuePairs.Add(ti.Number1, S.Parameter(record.Number1));
                ins.FieldValuePairs.Add(ti.Visibility, S.Parameter(record.Visibility, true));
                ins.FieldValuePairs.Add(ti.Source, S.Parameter(record.Source, true));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.ActiveLinks, S.Parameter(record.ActiveLinks));
                ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
                ins.FieldValuePairs.Add(ti.PostitTextId, S.Parameter(record.PostitTextId));
                ins.FieldValuePairs.Add(ti.ReasonStalledId, S.Parameter(record.ReasonStalledId));
                ins.FieldValuePairs.Add(ti.ReopenDate, S.Parameter(record.ReopenDate));
                ins.FieldValuePairs.Add(ti.NextDueDate, S.Parameter(record.NextDueDate));
                ins.FieldValuePairs.Add(ti.NddAppointmentId, S.Parameter(record.NddAppointmentId));
                ins.FieldValuePairs.Add(ti.ReasonSoldId, S.Parameter(record.ReasonSoldId));
                ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
                ins.FieldValuePairs.Add(ti.ActiveErpLinks, S.Parameter(record.ActiveErpLinks));
                ins.FieldValuePairs.Add(ti.CreatedByWorkflowId, S.Parameter(record.CreatedByWorkflowId));
                ins.FieldValuePairs.Add(ti.StageWhenClosedId, S.Parameter(record.StageWhenClosedId));

                // Control returns to the caller here; the next record is not touched until the
                // caller asks for the next item.
                yield return ins;
            }
        }

        /// <summary>
        /// Plain copy of every field from a SaleRow; unlike the insert methods it never assigns an
        /// id, so a zero SaleId stays zero.
        /// </summary>
        public static SaleRecordData ToRecordData(this SaleRow row)
        {
            return new SaleRecordData
            {
                SaleId = row.SaleId,
                AssociateId = row.AssociateId,
                GroupIdx = row.GroupIdx,
                ContactId = row.ContactId,
                PersonId = row.PersonId,
                Registered = row.Registered,
                Saledate = row.Saledate,
                Amount = row.Amount,
                ProbabilityIdx = row.ProbabilityIdx,
                AppointmentId = row.AppointmentId,
                TextId = row.TextId,
                ProjectId = row.ProjectId,
                Earning = row.Earning,
                EarningPercent = row.EarningPercent,
                UserdefId = row.UserdefId,
                Userdef2Id = row.Userdef2Id,
                Heading = row.Heading,
                CreditedId = row.CreditedId,
                SourceId = row.SourceId,
                ReasonId = row.ReasonId,
                ComptrId = row.ComptrId,
                CurrencyId = row.CurrencyId,
                Probability = row.Probability,
                Status = row.Status,
                Done = row.Done,
                Number1 = row.Number1,
                Visibility = row.Visibility,
                Source = row.Source,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                ActiveLinks = row.ActiveLinks,
                SaleTypeId = row.SaleTypeId,
                PostitTextId = row.PostitTextId,
                ReasonStalledId = row.ReasonStalledId,
                ReopenDate = row.ReopenDate,
                NextDueDate = row.NextDueDate,
                NddAppointmentId = row.NddAppointmentId,
                ReasonSoldId = row.ReasonSoldId,
                SaleTypeCatId = row.SaleTypeCatId,
                ActiveErpLinks = row.ActiveErpLinks,
                CreatedByWorkflowId = row.CreatedByWorkflowId,
                StageWhenClosedId = row.StageWhenClosedId
            };
        }

        /// <summary>
        /// Blocking counterpart of FromSelectAsync with no cancellation token; it is just as lazy,
        /// reading rows only as the result is enumerated, and likewise needs every column for
        /// FromRecord.
        /// </summary>
        public static IEnumerable<SaleRecordData> FromSelect(
            this TargetedSelect<SaleTableInfo> select)
        {
            return
                from record in @select.Records(@select.Table.All)
                select FromRecord(record);
        }
    }
}
