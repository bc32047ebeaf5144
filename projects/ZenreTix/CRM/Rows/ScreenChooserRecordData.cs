/*
 * Maps ScreenChooser table data between four forms: database reader records, the plain
 * ScreenChooserRecordData field holder, Insert statements, and ScreenChooserRow objects. Reading
 * goes through FromSelectAsync, which selects every column and hands each record to FromRecord.
 * Writing goes through ToInsertAsync for one record or ToInsertsAsync for many. Both insert
 * builders fill in a ScreenChooserId of 0 from the table's sequence and write that id back into
 * the caller's object. Both add the same thirteen columns in the same order.
 */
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
/// Range data for a ScreenChooser record.
/// </summary>
[ExcludeFromCodeCoverage]
public class ScreenChooserRecordData
{
    /// <summary>
    /// 0 means no id yet. The insert builders take a sequence value in that case, and any other
    /// value is inserted as given.
    /// </summary>
    public int                  ScreenChooserId         = default;
    /// <summary>
    /// Starts at -1 rather than 0, so a new object that never sets its target is inserted with -1.
    /// </summary>
    public int                  ScreenTarget            = -1;
    public string?              Ejscript                = string.Empty;
    public string               Description             = string.Empty;
    public short                ScreenType              = default;
    public short                Enabled                 = default;
    public string               UniqueIdentifier        = string.Empty;
    /// <summary>
    /// DateTime.MinValue is the unset value for both timestamps. Neither insert builder replaces
    /// it, so it is written as is unless the caller sets a time.
    /// </summary>
    public DateTime             Registered              = DateTime.MinValue;
    public int                  RegisteredAssociateId   = default;
    public DateTime             Updated                 = DateTime.MinValue;
    public int                  UpdatedAssociateId      = default;
    public short                UpdatedCount            = default;
    public int                  EjscriptId              = default;
}


[ExcludeFromCodeCoverage]
public static partial class ScreenChooserRecordDataExtensions
{
	/// <summary>
	/// Asks the sync method generator for a synchronous twin of this method, produced from this
	/// body, so changes here carry over to it.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ScreenChooserRecordData> FromSelectAsync(this TargetedSelect<ScreenChooserTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selects every column of the table so that FromRecord finds each field it reads. Records
        // are mapped lazily as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }


    /// <summary>
    /// Reads the reader's current position, so the caller must have advanced it to a row with all
    /// columns selected, as FromSelectAsync does.
    /// </summary>
    public static ScreenChooserRecordData FromRecord(this TargetedDataRecord<ScreenChooserTableInfo> record)
    {
        ScreenChooserTableInfo ti = record.Table;

        // Each value is unboxed with a direct cast, so the reader's type for a column must match
        // the field type exactly. For example, a column read as int where a short is expected
        // would throw InvalidCastException.
        return new ScreenChooserRecordData
        {
            ScreenChooserId             = (int)record.Reader[ti.ScreenChooserId],
            ScreenType                  = (short)record.Reader[ti.ScreenType],
            ScreenTarget                = (int)record.Reader[ti.ScreenTarget],
            Ejscript                    = (string?)record.Reader[ti.Ejscript],
            Description                 = (string)record.Reader[ti.Description],
            Enabled                     = (short)record.Reader[ti.Enabled],
            UniqueIdentifier            = (string)record.Reader[ti.UniqueIdentifier],
            Registered                  = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId       = (int)record.Reader[ti.RegisteredAssociateId],
            Updated                     = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId          = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount                = (short)record.Reader[ti.UpdatedCount],
            EjscriptId                  = (int)record.Reader[ti.EjscriptId],
        };
    }


    public static async Task<Insert> ToInsertAsync(this ScreenChooserRecordData record, CancellationToken cancellationToken = default)
    {
        Insert              result                      = S.NewInsert();
		ScreenChooserTableInfo ti                       = TablesInfo.GetScreenChooserTableInfo();

        // _record is the same object as record, not a copy. The id assigned below is therefore
        // visible to the caller and to the reads of record that follow.
        ScreenChooserRecordData? _record = record;

        // Example: an incoming id of 0 takes the next sequence value, say 57, and the Insert then
        // carries 57. A nonzero id such as 12 is kept, and no sequence call is made.
        _record.ScreenChooserId = record.ScreenChooserId != 0 ? record.ScreenChooserId : await Sequence.GetNextAsync(ti, cancellationToken);

        result.FieldValuePairs.Add(ti.ScreenChooserId, S.Parameter(record.ScreenChooserId));
        result.FieldValuePairs.Add(ti.ScreenType, S.Parameter(record.ScreenType, true));
        result.FieldValuePairs.Add(ti.ScreenTarget, S.Parameter(record.ScreenTarget));
        result.FieldValuePairs.Add(ti.Ejscript, S.Parameter(record.Ejscript));
        result.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
        result.FieldValuePairs.Add(ti.Enabled, S.Parameter(record.Enabled, true));
        result.FieldValuePairs.Add(ti.UniqueIdentifier, S.Parameter(record.UniqueIdentifier));
        result.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        result.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        result.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        result.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        result.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        result.FieldValuePairs.Add(ti.EjscriptId, S.Parameter(record.EjscriptId));

        return result;
    }


    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ScreenChooserRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        ScreenChooserTableInfo ti = TablesInfo.GetScreenChooserTableInfo();

        int nextSequenceStartValue = 0;

        // records is walked here and again in the loop below. It must yield the same objects both
        // times for the counted ids to land on the records that need them.
        int sequencesToGet = records.Count(r => r.ScreenChooserId == 0);

        // With no zero ids the sequence is not touched and the start value stays 0, which the loop
        // then never uses.
        if (sequencesToGet > 0)
        {
            // we'll get a _block_ of IDs and apply them incrementally
            int sequenceStartValue  = await Sequence.GetNextAsync(ti, sequencesToGet, cancellationToken);
            nextSequenceStartValue  = sequenceStartValue;
        }

        // Because this is an async iterator, the sequence block is fetched on the first pull. Ids
        // are written into each record only as its Insert is pulled.
        foreach (ScreenChooserRecordData record in records)
        {
            // Post-increment hands out the block in order. Example: ids 0, 42, 0 give a count of
            // 2; if the block starts at 100, the records become 100, 42 and 101.
            record.ScreenChooserId = record.ScreenChooserId == 0 ? nextSequenceStartValue++ : record.ScreenChooserId;

            // Builds one Insert per record, with the same columns and order as ToInsertAsync, so
            // changes to the column list must be made in both places.
            Insert? result  = S.NewInsert();
            result.FieldValuePairs.Add(ti.ScreenChooserId, S.Parameter(record.ScreenChooserId));
            result.FieldValuePairs.Add(ti.ScreenType, S.Parameter(record.ScreenType, true));
            result.FieldValuePairs.Add(ti.ScreenTarget, S.Parameter(record.ScreenTarget));
            result.FieldValuePairs.Add(ti.Ejscript, S.Parameter(record.Ejscript));
            result.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            result.FieldValuePairs.Add(ti.Enabled, S.Parameter(record.Enabled, true));
            result.FieldValuePairs.Add(ti.UniqueIdentifier, S.Parameter(record.UniqueIdentifier));
            result.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            result.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            result.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            result.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            result.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            result.FieldValuePairs.Add(ti.EjscriptId, S.Parameter(record.EjscriptId));

            yield return result;
        }
    }


    /// <summary>
    /// Copies every field from the row into a new, separate data object, ready for ToInsertAsync or
    /// ToInsertsAsync.
    /// </summary>
    public static ScreenChooserRecordData ToRecordData(this ScreenChooserRow row)
    {
        return new ScreenChooserRecordData
        {
            ScreenChooserId             = row.ScreenChooserId,
            ScreenType                  = row.ScreenType,
            ScreenTarget                = row.ScreenTarget,
            Ejscript                    = row.Ejscript,
            Description                 = row.Description,
            Enabled                     = row.Enabled,
            UniqueIdentifier            = row.UniqueIdentifier,
            Registered                  = row.Registered,
            RegisteredAssociateId       = row.RegisteredAssociateId,
            Updated                     = row.Updated,
            UpdatedAssociateId          = row.UpdatedAssociateId,
            UpdatedCount                = row.UpdatedCount,
            EjscriptId                  = row.EjscriptId,
        };
    }

}
