/*
 * Converts phone-format data between reader records, rows, PhoneFormatRecordData and SQL Insert
 * statements. A select is read through FromSelectAsync, which maps each record with FromRecord,
 * and ToRecordData copies an existing row. ToInsertAsync and ToInsertsAsync build one Insert per
 * record with the same column order. Both assign a sequence id to any record whose PhoneFormatId
 * is 0 and write that id back into the record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.FastExecution;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Not in DAL
    public static partial class PhoneFormatRecordDataExtensions
    {
        /// <summary>
        /// Each value is cast straight from the reader, so a DBNull value or a boxed type other
        /// than the exact field type (for example a long where int is expected) throws
        /// InvalidCastException.
        /// </summary>
        public static PhoneFormatRecordData FromRecord(this TargetedDataRecord<PhoneFormatTableInfo> record)
        {
            PhoneFormatTableInfo ti = record.Table;

            var result = new PhoneFormatRecordData()
            {
				PhoneFormatId            = (int)     record.Reader[ti.PhoneFormatId],
				CountryId                = (int)     record.Reader[ti.CountryId],
				Prefix                   = (string)  record.Reader[ti.Prefix],
				DontFormat               = (short)   record.Reader[ti.DontFormat],
				AreaCodeLength           = (string)  record.Reader[ti.AreaCodeLength],
				LocalLength              = (string)  record.Reader[ti.LocalLength],
				Mask                     = (string)  record.Reader[ti.Mask],
				Description              = (string)  record.Reader[ti.Description],
				IsBuiltIn                = (short)   record.Reader[ti.IsBuiltIn],
				IsActive                 = (short)   record.Reader[ti.IsActive],
				Registered               = (DateTime) record.Reader[ti.Registered],
				RegisteredAssociateId    = (int)     record.Reader[ti.RegisteredAssociateId],
				Updated                  = (DateTime) record.Reader[ti.Updated],
				UpdatedAssociateId       = (int)     record.Reader[ti.UpdatedAssociateId],
				UpdatedCount             = (short)   record.Reader[ti.UpdatedCount]
            };
            return result;
        }

        public static async Task<Insert> ToInsertAsync(this PhoneFormatRecordData record, CancellationToken cancellationToken = default)
        {
            PhoneFormatTableInfo ti = TablesInfo.GetPhoneFormatTableInfo();

            Insert ins = ZenreTix.Data.S.NewInsert();
            // Changes the record itself: an id of 0 is replaced by the next sequence value, and a
            // non-zero id is kept, so building a second insert from the same record reuses that
            // id.
            record.PhoneFormatId = (record.PhoneFormatId == 0) ? await Sequence.GetNextAsync(ti, cancellationToken: cancellationToken) : record.PhoneFormatId;
            ins.FieldValuePairs.Add(ti.PhoneFormatId, ZenreTix.Data.S.Parameter(record.PhoneFormatId));
            ins.FieldValuePairs.Add(ti.CountryId, ZenreTix.Data.S.Parameter(record.CountryId));
            ins.FieldValuePairs.Add(ti.Prefix, ZenreTix.Data.S.Parameter(record.Prefix));
            ins.FieldValuePairs.Add(ti.DontFormat, ZenreTix.Data.S.Parameter(record.DontFormat, true));
            ins.FieldValuePairs.Add(ti.AreaCodeLength, ZenreTix.Data.S.Parameter(record.AreaCodeLength));
            ins.FieldValuePairs.Add(ti.LocalLength, ZenreTix.Data.S.Parameter(record.LocalLength));
            ins.FieldValuePairs.Add(ti.Mask, ZenreTix.Data.S.Parameter(record.Mask));
            ins.FieldValuePairs.Add(ti.Description, ZenreTix.Data.S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.IsBuiltIn, ZenreTix.Data.S.Parameter(record.IsBuiltIn, true));
            ins.FieldValuePairs.Add(ti.IsActive, ZenreTix.Data.S.Parameter(record.IsActive, true));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// The records are enumerated twice, once to count missing ids and once to build inserts,
        /// so the source must give the same objects on both passes.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PhoneFormatRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            PhoneFormatTableInfo ti = TablesInfo.GetPhoneFormatTableInfo();

            int idsToFetch = records.Count(r => r.PhoneFormatId == 0);
            // A single sequence call reserves ids for all records that lack one, and the returned
            // value is treated as the first of a consecutive block. For example, two records with
            // id 0 and one with 42, with a start value of 100, give ids 100 and 101, and 42 is
            // kept.
            int newSequenceIdsStart = (idsToFetch > 0) ? (await Sequence.GetNextAsync(ti, idsToFetch, cancellationToken)) : 0;

            foreach (PhoneFormatRecordData record in records)
            {
                // Post-increment hands out the current value and moves on to the next id in the
                // reserved block.
                record.PhoneFormatId = (record.PhoneFormatId == 0) ? newSequenceIdsStart++ : record.PhoneFormatId;
                Insert ins = ZenreTix.Data.S.NewInsert();

                ins.FieldValuePairs.Add(ti.PhoneFormatId, ZenreTix.Data.S.Parameter(record.PhoneFormatId));
                ins.FieldValuePairs.Add(ti.CountryId, ZenreTix.Data.S.Parameter(record.CountryId));
                ins.FieldValuePairs.Add(ti.Prefix, ZenreTix.Data.S.Parameter(record.Prefix));
                ins.FieldValuePairs.Add(ti.DontFormat, ZenreTix.Data.S.Parameter(record.DontFormat, true));
                ins.FieldValuePairs.Add(ti.AreaCodeLength, ZenreTix.Data.S.Parameter(record.AreaCodeLength));
                ins.FieldValuePairs.Add(ti.LocalLength, ZenreTix.Data.S.Parameter(record.LocalLength));
                ins.FieldValuePairs.Add(ti.Mask, ZenreTix.Data.S.Parameter(record.Mask));
                ins.FieldValuePairs.Add(ti.Description, ZenreTix.Data.S.Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.IsBuiltIn, ZenreTix.Data.S.Parameter(record.IsBuiltIn, true));
                ins.FieldValuePairs.Add(ti.IsActive, ZenreTix.Data.S.Parameter(record.IsActive, true));
                ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));

                // Lazy: the sequence fetch and id assignment happen only as the consumer pulls
                // inserts; records after the point where it stops keep id 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies field by field; calling it on a null row throws NullReferenceException at the
        /// first read.
        /// </summary>
        public static PhoneFormatRecordData ToRecordData(this PhoneFormatRow row)
        {
            var record = new PhoneFormatRecordData();

            record.PhoneFormatId = row.PhoneFormatId;
            record.CountryId = row.CountryId;
            record.Prefix = row.Prefix;
            record.DontFormat = row.DontFormat;
            record.AreaCodeLength = row.AreaCodeLength;
            record.LocalLength = row.LocalLength;
            record.Mask = row.Mask;
            record.Description = row.Description;
            record.IsBuiltIn = row.IsBuiltIn;
            record.IsActive = row.IsActive;
            record.Registered = row.Registered;
            record.RegisteredAssociateId = row.RegisteredAssociateId;
            record.Updated = row.Updated;
            record.UpdatedAssociateId = row.UpdatedAssociateId;
            record.UpdatedCount = row.UpdatedCount;

            return record;
        }

        /// <summary>
        /// The attribute has the generator emit a synchronous counterpart of this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<PhoneFormatRecordData> FromSelectAsync(this TargetedSelect<PhoneFormatTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Requests every column of the table, since FromRecord reads all of them.
            Argument[] all = select.Table.All;
            // Nothing is queried until the result is enumerated; each record is mapped as it
            // arrives.
            return select.RecordsAsync(cancellationToken, all).Select(record => FromRecord(record));
        }

    }
}
