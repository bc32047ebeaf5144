/*
 * Converts between the CustLang table and CustLangRecordData: it reads records from a select by
 * casting each reader column, builds Insert statements as column/parameter pairs, and copies
 * values out of a CustLangRow. The two insert builders treat a CustLangId of 0 as "no key yet",
 * take a value from Sequence for it and write that value back onto the caller's record, so the
 * record carries its new id once the insert is built.
 */
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.ComponentModel.Design;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using Microsoft.Data.SqlClient;
	using ZenreTix.CRM.Globalization.Utility;
	using ZenreTix.Data;
	using ZenreTix.CRM.Data;
    using ZenreTix.Data.SQL;
	using ZenreTix.CentralServices.GlobalData;
    using ZenreTix.CentralServices;
    using System.Threading.Tasks;

    [ExcludeFromCodeCoverage]
    public static partial class CustLangRecordDataExtensions
    {
        /// <summary>
        /// Gets the record data from a select.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<CustLangRecordData> FromSelectAsync(this TargetedSelect<CustLangTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is selected, which FromRecord relies on when it reads each
            // field; the mapping is lazy, so each record is converted only as the caller
            // enumerates.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }
        /// <summary>
        /// Gets the record data from a <see cref="System.Data.SqlClient.SqlDataReader">data reader</see>.
        /// </summary>
        public static CustLangRecordData FromRecord(this TargetedDataRecord<CustLangTableInfo> record)
        {
            CustLangTableInfo t = record.Table;
            // Each field is a direct cast of the reader value, so a database NULL or a column
            // whose type differs from the cast (IsDefault is read as short) throws
            // InvalidCastException instead of yielding a default.
            return new CustLangRecordData {
                CustLangId = (int)record.Reader[t.CustLangId],
                Name = (string)record.Reader[t.Name],
                LangCode = (string)record.Reader[t.LangCode],
                VirtualDomain = (string)record.Reader[t.VirtualDomain],
                WebDomains = (string)record.Reader[t.WebDomains],
                EmailDomains = (string)record.Reader[t.EmailDomains],
                EmailHeader = (string)record.Reader[t.EmailHeader],
                KbRoot = (int)record.Reader[t.KbRoot],
                IsDefault = (short)record.Reader[t.IsDefault],
                IsoCode = (string)record.Reader[t.IsoCode]
            };
        }

        /// <summary>
        /// Create an instance of <see cref="Insert">Insert</see> for inserting this instance into the database.
        /// If the instance has no primary key, one will be allocated automatically.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this CustLangRecordData record, CancellationToken cancellationToken = default)
        {
            CustLangTableInfo ti = TablesInfo.GetCustLangTableInfo();
            Insert ins = S.NewInsert();
            // Because the allocated id is stored back on the record, a second call for the same
            // record finds a non-zero id and reuses it instead of asking Sequence again.
            record.CustLangId = record.CustLangId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.CustLangId;
            ins.FieldValuePairs.Add(ti.CustLangId, S.Parameter(record.CustLangId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.LangCode, S.Parameter(record.LangCode));
            ins.FieldValuePairs.Add(ti.VirtualDomain, S.Parameter(record.VirtualDomain));
            ins.FieldValuePairs.Add(ti.WebDomains, S.Parameter(record.WebDomains));
            ins.FieldValuePairs.Add(ti.EmailDomains, S.Parameter(record.EmailDomains));
            ins.FieldValuePairs.Add(ti.EmailHeader, S.Parameter(record.EmailHeader));
            ins.FieldValuePairs.Add(ti.KbRoot, S.Parameter(record.KbRoot));
            ins.FieldValuePairs.Add(ti.IsDefault, S.Parameter(record.IsDefault, true));
            ins.FieldValuePairs.Add(ti.IsoCode, S.Parameter(record.IsoCode));
            return ins;
        }

        /// <summary>
        /// Create an collection of instances of <see cref="Insert">Insert</see> for inserting this collection of records into the database.
        /// If an instance has no primary key, one will be allocated automatically.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CustLangRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            CustLangTableInfo ti = TablesInfo.GetCustLangTableInfo();

            // Zero-id records are counted before the loop so a single Sequence request covers the
            // whole batch; records is therefore enumerated twice, and a lazily built sequence must
            // yield the same objects both times. Example: ids 0, 7, 0 give count 2; if Sequence
            // returns 100, the records get 100, 7 and 101.
            int count = records.Count(r => r.CustLangId == 0);
            // When no record needs an id, Sequence is not called and nextId stays unused at 0.
            int nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The post-increment hands the current nextId to this record and moves on to the
                // next value, so zero-id records are numbered in enumeration order.
                record.CustLangId = record.CustLangId == 0 ? nextId++ : record.CustLangId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.CustLangId, S.Parameter(record.CustLangId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.LangCode, S.Parameter(record.LangCode));
                ins.FieldValuePairs.Add(ti.VirtualDomain, S.Parameter(record.VirtualDomain));
                ins.FieldValuePairs.Add(ti.WebDomains, S.Parameter(record.WebDomains));
                ins.FieldValuePairs.Add(ti.EmailDomains, S.Parameter(record.EmailDomains));
                ins.FieldValuePairs.Add(ti.EmailHeader, S.Parameter(record.EmailHeader));
                ins.FieldValuePairs.Add(ti.KbRoot, S.Parameter(record.KbRoot));
                ins.FieldValuePairs.Add(ti.IsDefault, S.Parameter(record.IsDefault, true));
                ins.FieldValuePairs.Add(ti.IsoCode, S.Parameter(record.IsoCode));
                // Ids are assigned only as each Insert is pulled; if the caller stops enumerating
                // early, the remaining zero-id records keep 0 although Sequence was already asked
                // for ids for them.
                yield return ins;
            }
        }

        /// <summary>
        /// Get a record data with identical values from a data row.
        /// </summary>
        public static CustLangRecordData ToRecordData(this CustLangRow row)
        {
            // A field-for-field copy; any column added to the table must be added here, in
            // FromRecord and in both insert builders to keep them in step.
            return new CustLangRecordData
            {
                CustLangId = row.CustLangId,
                Name = row.Name,
                LangCode = row.LangCode,
                VirtualDomain = row.VirtualDomain,
                WebDomains = row.WebDomains,
                EmailDomains = row.EmailDomains,
                EmailHeader = row.EmailHeader,
                KbRoot = row.KbRoot,
                IsDefault = row.IsDefault,
                IsoCode = row.IsoCode
            };
        }
    }
}
