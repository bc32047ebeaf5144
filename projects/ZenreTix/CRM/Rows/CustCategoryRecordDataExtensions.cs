/*
 * Maps rows of the CustCategory table to and from CustCategoryRecordData objects. Reading streams
 * each selected database record through FromRecord. Writing builds one parameterised Insert per
 * record and takes any missing key from the table's sequence. ToRecordData copies an in-memory
 * CustCategoryRow into the same data shape.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Data;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Arguments.CRM;
using ZenreTix.CRM;
using Factory;
using Logging;
using Security;

[ExcludeFromCodeCoverage]
public static partial class CustCategoryRecordDataExtensions
{
    /// <summary>
    /// The attribute has a synchronous twin generated from this method. Records are converted
    /// lazily, one per iteration, so the select runs only as far as the caller enumerates.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
    public static async IAsyncEnumerable<CustCategoryRecordData> FromSelectAsync(this TargetedSelect<CustCategoryTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation]CancellationToken cancellationToken = default)
    {
        // Requesting every column of the table guarantees that FromRecord finds each field it
        // reads from the reader.
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        }
    }

    /// <summary>
    /// Each column is read with a direct cast, so every column must hold a value of exactly that
    /// type. A database null would make the cast throw instead of producing a default.
    /// </summary>
    public static CustCategoryRecordData FromRecord(this TargetedDataRecord<CustCategoryTableInfo> record)
    {
        var table = record.Table;
        return new CustCategoryRecordData
        {
            CustCategoryId = (int) record.Reader[table.CustCategoryId],
            Name = (string) record.Reader[table.Name],
            LanguageId = (int) record.Reader[table.LanguageId],
            CategoryId = (int) record.Reader[table.CategoryId],
            ParentId = (int) record.Reader[table.ParentId],
            Fullname = (string) record.Reader[table.Fullname],
        };
    }

    /// <summary>
    /// The record is changed in place: a zero CustCategoryId is treated as unassigned and replaced
    /// with the next sequence value, so the caller can read the new key after the call.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this CustCategoryRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetCustCategoryTableInfo();

        var ins = S.NewInsert();
        record.CustCategoryId = record.CustCategoryId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.CustCategoryId;
        ins.FieldValuePairs.Add(ti.CustCategoryId, S.Parameter(record.CustCategoryId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
        ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
        ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
        ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
        return ins;
    }

    /// <summary>
    /// Keys for all unassigned records are reserved with a single sequence call and then handed out
    /// in order. For example, with three records whose ids are 0, 12 and 0, two values are
    /// requested; if the call returns 500, the records get 500, 12 and 501.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CustCategoryRecordData> records,
        [System.Runtime.CompilerServices.EnumeratorCancellation]CancellationToken cancellationToken = default)
    {
        CustCategoryTableInfo ti = TablesInfo.GetCustCategoryTableInfo();
        int toOffset = records.Count(r => r.CustCategoryId == 0);
        // No sequence call is made when every record already has a key; offset then stays 0 and is
        // never used.
        int offset = toOffset > 0 ? await Sequence.GetNextAsync(ti, toOffset, cancellationToken) : 0;
        foreach (var record in records)
        {
            // Records that already have a non-zero key keep it and do not consume a reserved
            // value.
            record.CustCategoryId = record.CustCategoryId == 0 ? offset++ : record.CustCategoryId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.CustCategoryId, S.Parameter(record.CustCategoryId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
            ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
            ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
            ins.FieldValuePairs.Add(ti.Fullname, S.Parameter(record.Fullname));
            yield return ins;
        }
    }

    public static CustCategoryRecordData ToRecordData(this CustCategoryRow row)
    {
        return new CustCategoryRecordData
        {
            CustCategoryId = row.CustCategoryId,
            Name = row.Name,
            LanguageId = row.LanguageId,
            CategoryId = row.CategoryId,
            ParentId = row.ParentId,
            Fullname = row.Fullname,
        };
    }
}
