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

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Data class Rows objects with database columns from the "PersonInterest" table - Non-Editable warpper.
/// Also used as a "Value Object".
/// Use the extensions to get from or save to database.
/// This class can be a lot more light-weight, capable of being used by linq etc.
/// Deeper useful properties can be added and used in projects.
/// </summary>
[ExcludeFromCodeCoverage]
public  class PersonInterestRecordData {
    /// <summary>PersoninterestId - keeps the original value from the DB when read - unless being changed</summary>
    public int PersoninterestId;
    /// <summary>PersonId - keeps the original value from the DB when read - unless being changed</summary>
    public int PersonId;
    /// <summary>PinterestIdx - keeps the original value from the DB when read - unless being changed</summary>
    public int PinterestIdx;
    /// <summary>StartDate - keeps the original value from the DB when read - unless being changed</summary>
    public DateTime StartDate = System.DateTime.MinValue;
    /// <summary>EndDate - keeps the original value from the DB when read - unless being changed</summary>
    public DateTime EndDate = System.DateTime.MinValue;
    /// <summary>Flags - keeps the original value from the DB when read - unless being changed</summary>
    public uint Flags;
    /// <summary>Registered - keeps the original value from the DB when read - unless being changed</summary>
    public DateTime Registered = System.DateTime.MinValue;
    /// <summary>RegisteredAssociateId - keeps the original value from the DB when read - unless being changed</summary>
    public int RegisteredAssociateId;
    /// <summary>Updated - keeps the original value from the DB when read - unless being changed</summary>
    public DateTime Updated = System.DateTime.MinValue;
    /// <summary>UpdatedAssociateId - keeps the original value from the DB when read - unless being changed</summary>
    public int UpdatedAssociateId;
    /// <summary>UpdatedCount - keeps the original value from the DB when read - unless being changed</summary>
    public short UpdatedCount;
}

/// <summary>
/// Extensions for reading PersonInterestRecordData from the database and building inserts from it.
/// </summary>
[ExcludeFromCodeCoverage]
public static class PersonInterestRecordDataExtensions {

    /// <summary>FromSelectAsync - Converts a select (Having Only One Object type in FROM clause) into a collection of strongly typed records.</summary>
    /// <param name="select">The select.</param>
    /// <param name="cancellationToken">CancellationToken to use or Default.</param>
    public static IAsyncEnumerable<PersonInterestRecordData> FromSelectAsync(this TargetedSelect<PersonInterestTableInfo> select, CancellationToken cancellationToken = default) {
        // Reads every column of the table, so FromRecord can index each field; a narrower column
        // list here would make the reader lookups in FromRecord fail. Items are mapped lazily as
        // the async stream is enumerated.
        return select.RecordsAsync(cancellationToken, select.Table.All) 
            .Select(record => FromRecord(record));
    }

    /// <summary>FromRecord - Converts a database record into a strongly typed record.</summary>
    public static PersonInterestRecordData FromRecord(this TargetedDataRecord<PersonInterestTableInfo> record) {
        // Uses the table info carried by the record, so the reader lookups match the columns that
        // this select actually asked for.
        PersonInterestTableInfo ti = record.Table;
        // Each value is unboxed with a direct cast, which needs the exact stored type: a DBNull or
        // a wider integer type in the reader throws InvalidCastException rather than converting.
        return new PersonInterestRecordData {
            PersoninterestId = (int) record.Reader[ti.PersoninterestId],
            PersonId = (int) record.Reader[ti.PersonId],
            PinterestIdx = (int) record.Reader[ti.PinterestIdx],
            StartDate = (System.DateTime) record.Reader[ti.StartDate],
            EndDate = (System.DateTime) record.Reader[ti.EndDate],
            Flags = (uint) record.Reader[ti.Flags],
            Registered = (System.DateTime) record.Reader[ti.Registered],
            RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime) record.Reader[ti.Updated],
            UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short) record.Reader[ti.UpdatedCount],
        };
    }

    /// <summary>
    /// Does not save anything to database. Only pours into the record object.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this PersonInterestRecordData record, CancellationToken cancellationToken = default){
        // Table info comes from TablesInfo rather than from any select, so the insert always
        // targets the PersonInterest columns.
        var ti = TablesInfo.GetPersonInterestTableInfo(); //Right now we can not use the table info from others, they are "virtual" and can be of a different type.
        var ins = S.NewInsert();
        // Zero means "no id yet": only then is one value drawn from the sequence, and it is
        // written back into the record so the caller sees the id that will be inserted. A nonzero
        // id is kept as given.
        record.PersoninterestId = record.PersoninterestId != 0 ? record.PersoninterestId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.PersoninterestId, S.Parameter(record.PersoninterestId)); //Guaranteed contains an unused PK-
        ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId)); //Guaranteed contains a used PK-
        ins.FieldValuePairs.Add(ti.PinterestIdx, S.Parameter(record.PinterestIdx));
        ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
        ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
        ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount is the only field passed to S.Parameter with an extra true argument; keep
        // it when reordering or regenerating these lines.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>Does not save anything to database. Only pours into the record objects.</summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PersonInterestRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default) {
        var ti = TablesInfo.GetPersonInterestTableInfo();
        // Counts the records that need ids so that a single sequence call can reserve a block for
        // all of them, instead of one call per record.
        var recordsWithNewIds = records.Count(r => r.PersoninterestId == 0);
        // No sequence call is made when every record already has an id; nextId then stays 0 and is
        // never used.
        var nextId = recordsWithNewIds > 0 ? await Sequence.GetNextAsync(ti, recordsWithNewIds, cancellationToken) : 0;
        foreach (var record in records) {
            // New ids are handed out consecutively from the reserved block in enumeration order.
            // For example, three zero-id records with a block starting at 500 get 500, 501 and
            // 502. Records are enumerated twice, once for the count and once here, so the sequence
            // must yield the same items both times or ids run past the reserved block.
            record.PersoninterestId = record.PersoninterestId != 0 ? record.PersoninterestId : nextId++;
        	var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.PersoninterestId, S.Parameter(record.PersoninterestId)); //Guaranteed contains an unused PK-
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId)); //Guaranteed contains a used PK-
            ins.FieldValuePairs.Add(ti.PinterestIdx, S.Parameter(record.PinterestIdx));
            ins.FieldValuePairs.Add(ti.StartDate, S.Parameter(record.StartDate));
            ins.FieldValuePairs.Add(ti.EndDate, S.Parameter(record.EndDate));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Inserts are produced lazily, so ids are written back to a record only when its
            // insert is pulled from the stream.
            yield return ins;
        }
    }

    /// <summary>Convert the old data class into the new one.</summary>
    public static PersonInterestRecordData ToRecordData(this PersonInterestRow row) => new(){
        PersoninterestId = row.PersoninterestId,
        PersonId = row.PersonId,
        PinterestIdx = row.PinterestIdx,
        StartDate = row.StartDate,
        EndDate = row.EndDate,
        Flags = row.Flags,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount,
    };
    
    /// <summary>FromSelect - Converts a select (Having Only One Object type in FROM clause) into a collection of strongly typed records.</summary>
    public static IEnumerable<PersonInterestRecordData> FromSelect(this TargetedSelect<PersonInterestTableInfo> select) {
        // Synchronous counterpart of FromSelectAsync; it also selects all columns for FromRecord.
        return select.Records(select.Table.All) 
            .Select(record => FromRecord(record));
    }

}
