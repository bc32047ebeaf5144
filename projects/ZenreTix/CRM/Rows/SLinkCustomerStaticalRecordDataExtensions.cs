/*
 * Converts rows of the SLinkCustomerStatical table between reader records,
 * SLinkCustomerStaticalRecordData objects and parameterized Insert statements. Selects ask for
 * every column of the table and map each record through FromRecord, in both async and blocking
 * forms. The insert builders fill a zero SLinkCustomerStaticalId from the table's sequence and
 * write that id back onto the record, so callers can read the assigned key after building the
 * insert. ToRecordData copies a SLinkCustomerStaticalRow into the same data shape.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
using System.Collections.Immutable;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class SLinkCustomerStaticalRecordDataExtensions
{
    /// <summary>
    /// Selecting Table.All supplies all the columns, and FromRecord needs them because it reads
    /// each one by its column.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SLinkCustomerStaticalRecordData> FromSelectAsync(
        this TargetedSelect<SLinkCustomerStaticalTableInfo> select,
        CancellationToken cancellationToken = default)
        => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    public static SLinkCustomerStaticalRecordData FromRecord(this TargetedDataRecord<SLinkCustomerStaticalTableInfo> record)
    {
        var ti = record.Table;
        // LinkType is unboxed as short and then converted, because unboxing the reader value
        // straight to ShipmentLinkType would require the boxed type to match the enum's underlying
        // type. HttpUserAgent is the only column cast as nullable.
        return new SLinkCustomerStaticalRecordData
        {
            SLinkCustomerStaticalId = (int)record.Reader[ti.SLinkCustomerStaticalId],
            Email = (string)record.Reader[ti.Email],
            LinkId = (int)record.Reader[ti.LinkId],
            ShipmentId = (int)record.Reader[ti.ShipmentId],
            Pressed = (System.DateTime)record.Reader[ti.Pressed],
            LinkType = (ShipmentLinkType)(short)record.Reader[ti.LinkType],
            Page = (int)record.Reader[ti.Page],
            HttpUserAgent = (string?)record.Reader[ti.HttpUserAgent]
        };
    }

    public static async Task<Insert> ToInsertAsync(this SLinkCustomerStaticalRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSLinkCustomerStaticalTableInfo();
        var ins = S.NewInsert();

        // A non-zero id is kept as given; zero means unassigned, so the record takes one sequence
        // value and keeps it.
        record.SLinkCustomerStaticalId = record.SLinkCustomerStaticalId != 0
            ? record.SLinkCustomerStaticalId
            : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.SLinkCustomerStaticalId, record.SLinkCustomerStaticalId.Parameter());
        ins.FieldValuePairs.Add(ti.Email, record.Email.Parameter());
        ins.FieldValuePairs.Add(ti.LinkId, record.LinkId.Parameter());
        ins.FieldValuePairs.Add(ti.ShipmentId, record.ShipmentId.Parameter());
        ins.FieldValuePairs.Add(ti.Pressed, record.Pressed.Parameter());
        ins.FieldValuePairs.Add(ti.LinkType, record.LinkType.Parameter());
        ins.FieldValuePairs.Add(ti.Page, record.Page.Parameter());
        ins.FieldValuePairs.Add(ti.HttpUserAgent, record.HttpUserAgent.Parameter());

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<SLinkCustomerStaticalRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSLinkCustomerStaticalTableInfo();
        // Reserves one sequence value for each record without an id, in a single call, and skips
        // the sequence when none are missing. The records are enumerated twice, here and in the
        // loop, so they must yield the same items both times.
        var missingIdCount = records.Count(r => r.SLinkCustomerStaticalId == 0);
        var nextId = missingIdCount > 0 ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            // nextId is used as the first id of a consecutive block: for ids 0, 7, 0 and a
            // returned 100, the records get 100, 7 and 101.
            record.SLinkCustomerStaticalId = record.SLinkCustomerStaticalId != 0
                ? record.SLinkCustomerStaticalId
                : nextId++;

            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.SLinkCustomerStaticalId, record.SLinkCustomerStaticalId.Parameter());
            ins.FieldValuePairs.Add(ti.Email, record.Email.Parameter());
            ins.FieldValuePairs.Add(ti.LinkId, record.LinkId.Parameter());
            ins.FieldValuePairs.Add(ti.ShipmentId, record.ShipmentId.Parameter());
            ins.FieldValuePairs.Add(ti.Pressed, record.Pressed.Parameter());
            ins.FieldValuePairs.Add(ti.LinkType, record.LinkType.Parameter());
            ins.FieldValuePairs.Add(ti.Page, record.Page.Parameter());
            ins.FieldValuePairs.Add(ti.HttpUserAgent, record.HttpUserAgent.Parameter());

            // Inserts are yielded lazily, so later records get their ids only as the caller
            // iterates.
            yield return ins;
        }
    }

    public static SLinkCustomerStaticalRecordData ToRecordData(this SLinkCustomerStaticalRow row)
    {
        return new SLinkCustomerStaticalRecordData
        {
            SLinkCustomerStaticalId = row.SLinkCustomerStaticalId,
            Email = row.Email,
            LinkId = row.LinkId,
            ShipmentId = row.ShipmentId,
            Pressed = row.Pressed,
            LinkType = row.LinkType,
            Page = row.Page,
            HttpUserAgent = row.HttpUserAgent
        };
    }

    /// <summary>
    /// Blocking counterpart of FromSelectAsync, with the same all-column select and per-record
    /// mapping.
    /// </summary>
    public static IEnumerable<SLinkCustomerStaticalRecordData> FromSelect(this TargetedSelect<SLinkCustomerStaticalTableInfo> select)
        => select.Records(select.Table.All).Select(record => record.FromRecord());
}
