/*
 * Maps rows of the SListElement table to SListElementRecordData objects and turns such objects
 * back into parameterised INSERT statements. Reading goes through a targeted select of every
 * column, and each record is converted by FromRecord. Inserting fills in a primary key from the
 * table's sequence wherever SListElementId is 0 and writes that key back into the passed object,
 * so callers can read the new id afterwards. The bulk variant reserves one block of ids for all
 * keyless records rather than calling the sequence once per record.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class SListElementRecordDataExtensions
{
    /// <summary>
    /// The source generator emits a synchronous twin of this method; FromSelect below is the
    /// hand-written equivalent.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SListElementRecordData> FromSelectAsync(
        this TargetedSelect<SListElementTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // All columns are requested because FromRecord reads six of them by their table-info
        // fields.
        return select.RecordsAsync(cancellationToken, select.Table.All)
                     .Select(record => record.FromRecord());
    }

    public static SListElementRecordData FromRecord(this TargetedDataRecord<SListElementTableInfo> record)
    {
        // Each value is cast directly from the reader, so a database NULL in any column throws
        // instead of yielding null or 0.
        var ti = record.Table;
        return new()
               {
                   SListElementId = (int) record.Reader[ti.SListElementId],
                   ListId         = (int) record.Reader[ti.ListId],
                   Address        = (string) record.Reader[ti.Address],
                   Name           = (string) record.Reader[ti.Name],
                   Sms            = (string) record.Reader[ti.Sms],
                   Status         = (ElementStatus) (short) record.Reader[ti.Status]
               };
    }


    public static async Task<Insert> ToInsertAsync(this SListElementRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSListElementTableInfo();
        var ins = S.NewInsert();
        // Only an id of 0 is treated as unassigned; any other value, including negative ones, is
        // inserted as given. The assigned id is stored on the record itself.
        record.SListElementId = record.SListElementId != 0
                                    ? record.SListElementId
                                    : await Sequence.GetNextAsync(ti, cancellationToken);

        // Every column is sent as a parameter, not as inline SQL text.
        ins.FieldValuePairs.Add(ti.SListElementId, S.Parameter(record.SListElementId));
        ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));
        ins.FieldValuePairs.Add(ti.Address, S.Parameter(record.Address));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Sms, S.Parameter(record.Sms));
        ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SListElementRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Ids are assigned in two passes: count the records without an id, then number them in
        // enumeration order.
        var ti = TablesInfo.GetSListElementTableInfo();

        //handle all records with SListElementId == 0 at once
        var count = records.Count(r => r.SListElementId == 0);
        // One sequence call reserves all needed ids, and the returned value is used as the first
        // of them. For ids 0, 7, 0 and a returned value of 100, count is 2 and the records get
        // 100, 7 and 101.
        var nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

        //then handle each record and create the INSERT statement
        foreach (var record in records)
        {
            // Postfix increment hands out the current value and then advances it, so consecutive
            // keyless records get consecutive ids.
            record.SListElementId = record.SListElementId == 0
                                        ? nextId++
                                        : record.SListElementId;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SListElementId, S.Parameter(record.SListElementId));
            ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));
            ins.FieldValuePairs.Add(ti.Address, S.Parameter(record.Address));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Sms, S.Parameter(record.Sms));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));

            // Statements are yielded lazily, so ids are written back onto records only as the
            // caller enumerates.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies the six fields one-to-one from a row into a new record object.
    /// </summary>
    public static SListElementRecordData ToRecordData(this SListElementRow row) => new()
                                                                                   {
                                                                                       SListElementId = row.SListElementId,
                                                                                       ListId         = row.ListId,
                                                                                       Address        = row.Address,
                                                                                       Name           = row.Name,
                                                                                       Sms            = row.Sms,
                                                                                       Status         = row.Status
                                                                                   };

    public static IEnumerable<SListElementRecordData> FromSelect(this TargetedSelect<SListElementTableInfo> select)
    {
        var records = select.Records(select.Table.All);
        return records.Select(record => record.FromRecord());
    }
}
