using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Simple data representation of <see cref="ContIntGroupLinkRow"/>.
/// </summary>
/// <seealso cref="ContIntGroupLinkRowSyncExtensionsGenerated"/>
/// <seealso cref="ContIntGroupLinkRecordDataExtensions"/>
[ExcludeFromCodeCoverage]
public static class ContIntGroupLinkRecordDataExtensions
{
    /// <include file='XmlDoc.xml' path='XmlDoc/Members/Member[@name="M:ZenreTix.CRM.Row.FromSelectAsync(Data.SQL.TargetedSelect)"]/*'/>
    /// <include file='XmlDoc.xml' path='XmlDoc/Members/Member[@name="M:ZenreTix.CRM.Row.FromSelectAsync(Data.SQL.TargetedSelect)"]/tests/*'/>
    public static IAsyncEnumerable<ContIntGroupLinkRecordData> FromSelectAsync(this TargetedSelect<ContIntGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Reads every column of the table, since FromRecord expects all of them in the reader.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <include file='XmlDoc.xml' path='XmlDoc/Members/Member[@name="M:ZenreTix.CRM.Row.FromRecord(Data.SQL.TargetedDataRecord)"]/*'/>
    /// <include file='XmlDoc.xml' path='XmlDoc/Members/Member[@name="M:ZenreTix.CRM.Row.FromRecord(Data.SQL.TargetedDataRecord)"]/tests/*'/>
    public static ContIntGroupLinkRecordData FromRecord(this TargetedDataRecord<ContIntGroupLinkTableInfo> record)
    {
        // Each column is cast directly from the reader, so a DBNull value or a different stored
        // type throws InvalidCastException instead of giving a default.
        ContIntGroupLinkTableInfo ti = record.Table;
        // The property names match the table info fields one to one, so a column added to the
        // table must be added here and in both insert builders.
        return new ContIntGroupLinkRecordData
        {
            ContintgrouplinkId = (int)record.Reader[ti.ContintgrouplinkId],
            ContIntId = (int)record.Reader[ti.ContIntId],
            GroupId = (int)record.Reader[ti.GroupId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    /// <summary>
    /// Converts a <see cref="ContIntGroupLinkRecordData"/> to an <see cref="Insert"/> statement, using auto-increment key generation if omitted.
    /// </summary>
    /// <param name="record"><see cref="ContIntGroupLinkRecordData"/></param>
    /// <param name="cancellationToken"><see cref="CancellationToken"/></param>
    /// <returns><see cref="Insert"/></returns>
    /// <remarks>
    /// <para>
    /// <see cref="ContIntGroupLinkTableInfo.ContintgrouplinkId"/> is omitted, chosen by the system, if its value equals the field's default, see <see cref="int"/>.
    /// </para>
    /// </remarks>
    public static async Task<Insert> ToInsertAsync(this ContIntGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
        // Get table info
        ContIntGroupLinkTableInfo ti = TablesInfo.GetContIntGroupLinkTableInfo();

        // Initialize insert statement
        Insert ins = S.NewInsert();

        // A key of 0 (the int default) means "not set" and takes the next sequence value. A record
        // whose real key is 0 can never be inserted with that key. The chosen key is written back
        // into the record so the caller can see it.
        record.ContintgrouplinkId = record.ContintgrouplinkId != default ? record.ContintgrouplinkId : await Sequence.GetNextAsync(ti, cancellationToken);
        // Every column is always written, including the key, so the insert never relies on a
        // database-side default.
        ins.FieldValuePairs.Add(ti.ContintgrouplinkId, S.Parameter(record.ContintgrouplinkId));
        ins.FieldValuePairs.Add(ti.ContIntId, S.Parameter(record.ContIntId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount is the only parameter built with the extra true flag; the other fields use
        // the plain overload.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <include file='XmlDoc.xml' path='XmlDoc/Members/Member[@name="M:ZenreTix.CRM.Records.ToInserts"]/*'/>
    /// <include file='XmlDoc.xml' path='XmlDoc/Members/Member[@name="M:ZenreTix.CRM.Records.ToInserts"]/tests/*'/>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ContIntGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Get table info
        ContIntGroupLinkTableInfo ti = TablesInfo.GetContIntGroupLinkTableInfo();

        // Get next auto-increment value, reserving one per record without a key
        int newKeyCount = records.Count(r => r.ContintgrouplinkId == default);
        // The sequence is asked for one block of newKeyCount values, and autoIncrementValue is
        // taken as its first; the loop hands them out in enumeration order. With 3 keyless records
        // starting at 500, they get 500, 501 and 502.
        int autoIncrementValue = newKeyCount > 0 ? await Sequence.GetNextAsync(ti, newKeyCount, cancellationToken) : default;

        // Convert records to inserts
        foreach (ContIntGroupLinkRecordData record in records)
        {
            // Only records whose key is still the default consume a sequence value, so the count
            // of values used matches newKeyCount; records that already hold a key keep it.
            record.ContintgrouplinkId = record.ContintgrouplinkId != default ? record.ContintgrouplinkId : autoIncrementValue++;
            Insert ins = S.NewInsert();
            // Same column order and values as in ToInsertAsync, so single and batch inserts
            // produce the same statement shape.
            ins.FieldValuePairs.Add(ti.ContintgrouplinkId, S.Parameter(record.ContintgrouplinkId));
            ins.FieldValuePairs.Add(ti.ContIntId, S.Parameter(record.ContIntId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary>
    /// Converts a table row, <see cref="ContIntGroupLinkRow"/>, to its record representation, <see cref="ContIntGroupLinkRecordData"/>.
    /// </summary>
    /// <param name="row"><see cref="ContIntGroupLinkRow"/></param>
    /// <returns>A new <see cref="ContIntGroupLinkRecordData"/></returns>
    /// <remarks>All field values are copied.</remarks>
    /// <seealso cref="ContIntGroupLinkRow"/>
    /// <seealso cref="ContIntGroupLinkRecordData"/>
    /// <seealso cref="HeadingRecordData"/>
    /// <seealso cref="ContIntRecordData"/>
    /// <seealso cref="ProjectGroupRecordData"/>
    /// <seealso cref="AssociateRecordData"/>
    /// <seealso cref="Associate"/>
    public static ContIntGroupLinkRecordData ToRecordData(this ContIntGroupLinkRow row)
    {
        // A new record with its own field values; later changes to the row do not affect it.
        return new ContIntGroupLinkRecordData
        {
            ContintgrouplinkId = row.ContintgrouplinkId,
            ContIntId = row.ContIntId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }

    /// <summary>
    /// Enumerates and converts a <see cref="TargetedSelect"/> to an <see cref="IEnumerable{ContIntGroupLinkRecordData}"/>.
    /// </summary>
    /// <param name="select"><see cref="TargetedSelect"/></param>
    /// <returns><see cref="IEnumerable{ContIntGroupLinkRecordData}"/></returns>
    public static IEnumerable<ContIntGroupLinkRecordData> FromSelect(this TargetedSelect<ContIntGroupLinkTableInfo> select)
    {
        // The synchronous counterpart of FromSelectAsync: it also requests every column and maps
        // each record through FromRecord.
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
