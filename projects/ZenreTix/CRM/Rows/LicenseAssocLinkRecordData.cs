/*
 * Maps rows of the license-associate link table between a plain field-per-column object, database
 * records and SQL inserts. Selects read every column of the table and turn each record into a data
 * object through FromRecord. The insert builders give every record whose LicenseAssocLinkId is 0 a
 * new ID from the table's sequence and write that ID back onto the record, so callers can see the
 * key after the insert is built. ToRecordData copies an already loaded row object into the same
 * plain form.
 */
using System;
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

namespace ZenreTix.CRM.Rows
{ 
    /// <summary>
    /// Plain field-per-column container with no behavior; dates start at DateTime.MinValue and
    /// strings start empty rather than null until they are filled.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class LicenseAssocLinkRecordData
    {
        public int LicenseAssocLinkId;
        public int ModuleLicenseId;
        public int AssocId;
        public DateTime ValidFrom = DateTime.MinValue;
        public DateTime ValidTo = DateTime.MinValue;
        public uint LicenseNumber;
        public string Comment = String.Empty;
        public string EncryptedCheck = String.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    [ExcludeFromCodeCoverage]
    public static class LicenseAssocLinkRecordDataExtensions
    {
        /// <summary>
        /// Requests all columns of the table so that FromRecord can read each one by its column
        /// info; the attribute asks the sync generator to emit a synchronous counterpart.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<LicenseAssocLinkRecordData> FromSelectAsync(this TargetedSelect<LicenseAssocLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            var records = select.RecordsAsync(cancellationToken, select.Table.All);
            
            return records.Select(record => record.FromRecord());
        }
        /// <summary>
        /// Each value is taken from the reader by its column and cast straight to the field's type,
        /// so every column must come back with exactly that type.
        /// </summary>
        public static LicenseAssocLinkRecordData FromRecord(this TargetedDataRecord<LicenseAssocLinkTableInfo> record)
        {
            var tableInfo = record.Table;
            return new LicenseAssocLinkRecordData()
            {
                LicenseAssocLinkId = (int) record.Reader[tableInfo.LicenseAssocLinkId],
                ModuleLicenseId = (int) record.Reader[tableInfo.ModuleLicenseId],
                AssocId = (int) record.Reader[tableInfo.AssocId],
                ValidFrom = (DateTime) record.Reader[tableInfo.ValidFrom],
                ValidTo = (DateTime) record.Reader[tableInfo.ValidTo],
                LicenseNumber = (uint) record.Reader[tableInfo.LicenseNumber],
                Comment = (string) record.Reader[tableInfo.Comment],
                EncryptedCheck = (string) record.Reader[tableInfo.EncryptedCheck],
                Registered = (DateTime) record.Reader[tableInfo.Registered],
                RegisteredAssociateId = (int) record.Reader[tableInfo.RegisteredAssociateId],
                Updated = (DateTime) record.Reader[tableInfo.Updated],
                UpdatedAssociateId = (int) record.Reader[tableInfo.UpdatedAssociateId],
                UpdatedCount = (short) record.Reader[tableInfo.UpdatedCount],
            };
        }

        /// <summary>
        /// Builds one insert that sets every column from the record's fields.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this LicenseAssocLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLicenseAssocLinkTableInfo();
            Insert ins = S.NewInsert();

            // A zero ID means "not yet assigned": one value is drawn from the sequence and stored
            // on the record itself, so the caller's object is changed; a non-zero ID is kept as
            // is.
            record.LicenseAssocLinkId = record.LicenseAssocLinkId !=0 ? record.LicenseAssocLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.LicenseAssocLinkId, S.Parameter(record.LicenseAssocLinkId));
            ins.FieldValuePairs.Add(ti.ModuleLicenseId, S.Parameter(record.ModuleLicenseId));
            ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
            ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
            ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
            ins.FieldValuePairs.Add(ti.LicenseNumber, S.Parameter(record.LicenseNumber));
            ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
            ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }


        /// <summary>
        /// Lazy async iterator: nothing runs, and no IDs are assigned, until the result is
        /// enumerated, and each record's ID is set just before its insert is yielded.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LicenseAssocLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLicenseAssocLinkTableInfo();
            // Counts the records that need an ID so the sequence is asked only once for the whole
            // block instead of once per row; with no zero IDs the sequence is not called at all.
            int additionalRowsNeeded = records.Count(r => r.LicenseAssocLinkId == 0);
            int maxSequenceId = additionalRowsNeeded > 0 ? await Sequence.GetNextAsync(ti, additionalRowsNeeded, cancellationToken): 0;
            foreach(var record in records)
            {
                // The postfix increment hands out the sequence value and then moves on, so with
                // three zero-ID records and a returned value of 500 they get 500, 501 and 502 in
                // order, while records that already have an ID keep it and use up none.
                record.LicenseAssocLinkId = record.LicenseAssocLinkId != 0 ? record.LicenseAssocLinkId : maxSequenceId++;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.LicenseAssocLinkId, S.Parameter(record.LicenseAssocLinkId));
                ins.FieldValuePairs.Add(ti.ModuleLicenseId, S.Parameter(record.ModuleLicenseId));
                ins.FieldValuePairs.Add(ti.AssocId, S.Parameter(record.AssocId));
                ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
                ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
                ins.FieldValuePairs.Add(ti.LicenseNumber, S.Parameter(record.LicenseNumber));
                ins.FieldValuePairs.Add(ti.Comment, S.Parameter(record.Comment));
                ins.FieldValuePairs.Add(ti.EncryptedCheck, S.Parameter(record.EncryptedCheck));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies field by field from a loaded row, so later changes to the row do not touch the
        /// returned object.
        /// </summary>
        public static LicenseAssocLinkRecordData ToRecordData(this LicenseAssocLinkRow row)
        {
            return new LicenseAssocLinkRecordData()
            {
                LicenseAssocLinkId = row.LicenseAssocLinkId,
                ModuleLicenseId = row.ModuleLicenseId,
                AssocId = row.AssocId,
                ValidFrom = row.ValidFrom,
                ValidTo = row.ValidTo,
                LicenseNumber = row.LicenseNumber,
                Comment = row.Comment,
                EncryptedCheck = row.EncryptedCheck,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Synchronous form of the select mapping: all columns, each record mapped by FromRecord.
        /// </summary>
        public static IEnumerable<LicenseAssocLinkRecordData> FromSelect(this TargetedSelect<LicenseAssocLinkTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
