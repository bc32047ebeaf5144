/*
 * Carries one language info record as plain fields and moves it between select results,
 * LanguageInfoRow objects and Insert statements. Reading goes through FromSelect or
 * FromSelectAsync, which select every column and map each record with FromRecord. Writing goes
 * through ToInsertAsync for one record or ToInsertsAsync for many; both replace a zero
 * LanguageInfoId with a sequence value and write that id back onto the record. ToRecordData copies
 * an existing row into the same shape without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class LanguageInfoRecordData
    {
        /// <summary>
        /// Zero means "not assigned yet": both insert builders replace it with a value from
        /// Sequence.
        /// </summary>
        public int LanguageInfoId;
        /// <summary>
        /// Strings start empty and the two DateTime fields start at DateTime.MinValue, so an unset
        /// record never holds null text.
        /// </summary>
        public string Abbrev3 = String.Empty;
        public string Abbrev2 = String.Empty;
        public string EnglishName = String.Empty;
        public string NativeName = String.Empty;
        public int DefaultLcid;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public short IsBuiltIn;
    }

    [ExcludeFromCodeCoverage]
    public static class LanguageInfoRecordDataExtensions
    {
        /// <summary>
        /// Requests all columns through select.Table.All and converts each record lazily;
        /// EnumeratorCancellation lets a token passed via WithCancellation reach RecordsAsync.
        /// </summary>
        public static async IAsyncEnumerable<LanguageInfoRecordData> FromSelectAsync(this TargetedSelect<LanguageInfoTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <summary>
        /// Each reader value is cast straight to the field's type, so a column whose runtime value
        /// has another type makes the cast throw InvalidCastException.
        /// </summary>
        public static LanguageInfoRecordData FromRecord(this TargetedDataRecord<LanguageInfoTableInfo> record)
        {
            var ti = record.Table;
            return new LanguageInfoRecordData
            {
                LanguageInfoId = (int)record.Reader[ti.LanguageInfoId],
                DefaultLcid = (int)record.Reader[ti.DefaultLcid],
                Abbrev3 = (string)record.Reader[ti.Abbrev3],
                Abbrev2 = (string)record.Reader[ti.Abbrev2],
                EnglishName = (string)record.Reader[ti.EnglishName],
                NativeName = (string)record.Reader[ti.NativeName],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                IsBuiltIn = (short)record.Reader[ti.IsBuiltIn],
            };
        }

        public static async Task<Insert> ToInsertAsync(this LanguageInfoRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLanguageInfoTableInfo();

            var ins = S.NewInsert();

            // Keeps a nonzero id as it is; otherwise it draws one sequence value and stores it
            // back on the caller's record so the caller knows the new key.
            record.LanguageInfoId = record.LanguageInfoId != 0 ? record.LanguageInfoId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.LanguageInfoId, S.Parameter(record.LanguageInfoId));
            ins.FieldValuePairs.Add(ti.DefaultLcid, S.Parameter(record.DefaultLcid));
            ins.FieldValuePairs.Add(ti.Abbrev3, S.Parameter(record.Abbrev3));
            ins.FieldValuePairs.Add(ti.Abbrev2, S.Parameter(record.Abbrev2));
            ins.FieldValuePairs.Add(ti.EnglishName, S.Parameter(record.EnglishName));
            ins.FieldValuePairs.Add(ti.NativeName, S.Parameter(record.NativeName));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LanguageInfoRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetLanguageInfoTableInfo();
            // Counts the records that need an id so one sequence call can reserve them all;
            // records is enumerated here and again in the loop.
            var nulls = records.Count(r => r.LanguageInfoId == 0);

            // The returned value is used as the first of a block of `nulls` consecutive ids: for
            // ids 0, 42, 0 with a returned value of 100, the records become 100, 42 and 101.
            int nullVal = nulls <= 0 ? 0 : await Sequence.GetNextAsync(ti, nulls, cancellationToken);

            foreach (var record in records)
            {
                // Post-increment hands out the current reserved value and moves to the next one
                // for the following zero-id record.
                int recordVal = record.LanguageInfoId == 0 ? nullVal++ : record.LanguageInfoId;
                record.LanguageInfoId = recordVal;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.LanguageInfoId, S.Parameter(record.LanguageInfoId));
                ins.FieldValuePairs.Add(ti.DefaultLcid, S.Parameter(record.DefaultLcid));
                ins.FieldValuePairs.Add(ti.Abbrev3, S.Parameter(record.Abbrev3));
                ins.FieldValuePairs.Add(ti.Abbrev2, S.Parameter(record.Abbrev2));
                ins.FieldValuePairs.Add(ti.EnglishName, S.Parameter(record.EnglishName));
                ins.FieldValuePairs.Add(ti.NativeName, S.Parameter(record.NativeName));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));

                // Inserts are yielded one by one, so if enumeration stops early, the later zero-id
                // records keep 0 even though their values were already reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// A field-by-field copy of the row with no database access; LanguageInfoId is copied as
        /// is, including 0.
        /// </summary>
        public static LanguageInfoRecordData ToRecordData(this LanguageInfoRow row)
        {
            return new LanguageInfoRecordData
            {
                LanguageInfoId = row.LanguageInfoId,
                DefaultLcid = row.DefaultLcid,
                Abbrev3 = row.Abbrev3,
                Abbrev2 = row.Abbrev2,
                EnglishName = row.EnglishName,
                NativeName = row.NativeName,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                IsBuiltIn = row.IsBuiltIn,
            };
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync; the LINQ Select is lazy, so no record is
        /// read until the result is enumerated.
        /// </summary>
        public static IEnumerable<LanguageInfoRecordData> FromSelect(this TargetedSelect<LanguageInfoTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }

    }
}
