/*
 * Carries one TargetDimension row as public fields and converts it to and from the data layer.
 * FromSelectAsync and FromSelect read records through FromRecord. ToInsertAsync and ToInsertsAsync
 * build Insert queries. When TargetDimensionId is 0, the insert builders take a new id from
 * Sequence and write it back onto the record, so callers can read the assigned id afterwards.
 * ToRecordData copies a TargetDimensionRow into this shape field by field.
 */
namespace ZenreTix.CRM.Rows;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Zomp.SyncMethodGenerator;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

/// <summary>
/// Plain record data for the TargetDimension table
/// </summary>
[ExcludeFromCodeCoverage]
public class TargetDimensionRecordData
{
    #region public Properties
    ///<summary>
    /// null = None
    ///</summary>
    public int TargetDimensionId;
    ///<summary>
    /// null = None
    ///</summary>
    public TargetEntityType EntityType;
    ///<summary>
    /// null = None
    ///</summary>
    public TargetMeasurementUnit MeasurementUnit;
    ///<summary>
    /// null = None
    ///</summary>
    public TargetAssignementLevel AssignmentLevel;
    ///<summary>
    /// null = None
    ///</summary>
    public string DimensionListField = string.Empty;
    ///<summary>
    /// null = None
    ///</summary>
    public int[] SelectedDimensions = [];
    ///<summary>
    /// null = None
    ///</summary>
    public System.DateTime Registered = System.DateTime.MinValue;
    ///<summary>
    /// null = None
    ///</summary>
    public int RegisteredAssociateId;
    ///<summary>
    /// null = None
    ///</summary>
    public System.DateTime Updated = System.DateTime.MinValue;
    ///<summary>
    /// null = None
    ///</summary>
    public int UpdatedAssociateId;
    ///<summary>
    /// null = None
    ///</summary>
    public short UpdatedCount;
    #endregion public Properties
}


/// <summary>
/// Extensions for TargetDimensionRecordData
/// </summary>
[ExcludeFromCodeCoverage]
public static class TargetDimensionRecordDataExtensions
{
    /// <summary>
    /// Read TargetDimensionRecordData objects from a Select-query
    /// </summary>
    /// <param name="select"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [CreateSyncVersion(OmitNullableDirective = true)]		
    public static IAsyncEnumerable<TargetDimensionRecordData> FromSelectAsync(this TargetedSelect<TargetDimensionTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All requests every column, which FromRecord needs because it
        // indexes the reader by each column. The mapping runs once per record as the sequence is
        // enumerated.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) => FromRecord(record));
    }

    /// <summary>
    /// Create an TargetDimensionRecordData object from a DB record set.
    /// </summary>
    /// <param name="record"></param>
    /// <returns></returns>
    public static TargetDimensionRecordData FromRecord(this TargetedDataRecord<TargetDimensionTableInfo> record)
    {
        // The table's column descriptors serve as the indexes into record.Reader below.
        TargetDimensionTableInfo table = record.Table;

        // Each cast unboxes the reader value, so the stored value must be of exactly the cast
        // type, or an InvalidCastException is thrown. Enum columns are unboxed as short first and
        // then converted. For example, a stored 2 becomes the enum value 2, whether or not a
        // member with that value is defined.
        return new TargetDimensionRecordData()
        {
            TargetDimensionId = (int)record.Reader[table.TargetDimensionId],
            EntityType = (TargetEntityType)(short)record.Reader[table.EntityType],
            MeasurementUnit = (TargetMeasurementUnit)(short)record.Reader[table.MeasurementUnit],
            AssignmentLevel = (TargetAssignementLevel)(short)record.Reader[table.AssignmentLevel],
            DimensionListField = (string)record.Reader[table.DimensionListField],
			SelectedDimensions = (int[])record.Reader[table.SelectedDimensions],
            Registered = (System.DateTime)record.Reader[table.Registered],
            RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[table.Updated],
            UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[table.UpdatedCount],
        };
    }

    /// <summary>
    /// Create an Insert query from the RecordData instance.
    /// </summary>
    /// <param name="record"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public static async Task<Insert> ToInsertAsync(this TargetDimensionRecordData record, CancellationToken cancellationToken = default)
    {
        // Table metadata supplies both the column keys for the insert and the sequence used for
        // new ids.
        TargetDimensionTableInfo ti = TablesInfo.GetTargetDimensionTableInfo();
        Insert ins = S.NewInsert();

        // An id of 0 means none is assigned yet, so a new one is fetched and stored back on the
        // record. A nonzero id such as 42 is kept as is. Calling this twice on the same record
        // therefore reuses the id set by the first call instead of fetching another.
        record.TargetDimensionId = record.TargetDimensionId != 0 ? record.TargetDimensionId : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.TargetDimensionId, S.Parameter(record.TargetDimensionId));
        ins.FieldValuePairs.Add(ti.EntityType, S.Parameter(record.EntityType));
        ins.FieldValuePairs.Add(ti.MeasurementUnit, S.Parameter(record.MeasurementUnit));
        ins.FieldValuePairs.Add(ti.AssignmentLevel, S.Parameter(record.AssignmentLevel));
        ins.FieldValuePairs.Add(ti.DimensionListField, S.Parameter(record.DimensionListField));
        ins.FieldValuePairs.Add(ti.SelectedDimensions, S.Parameter(record.SelectedDimensions));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        // The query is only built here; running it is left to the caller.
        return ins;
    }

    /// <summary>
    /// Create an IAsyncEnumerable of Inserts from a collection of records
    /// All records are assigned new TargetDimensionId in a single operation (if they have one assigned already, that will be kept).
    /// </summary>
    /// <param name="records"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TargetDimensionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Looked up once and reused for every insert the loop yields.
        TargetDimensionTableInfo table = TablesInfo.GetTargetDimensionTableInfo();

        // Only records still at id 0 are counted, so one sequence call can reserve all the ids
        // needed. The records collection is enumerated twice, here and in the loop, so it must
        // return the same objects both times for the count to match the assignments.
        int idsToAssign = records.Count(r => r.TargetDimensionId == 0);
        // The returned value is used as the first id of a consecutive block. Example: for records
        // with ids 0, 7 and 0, idsToAssign is 2; if the call returns 100, the first record gets
        // 100, the second keeps 7, and the third gets 101. When no record needs an id, the
        // sequence is not called at all.
        int nextId = idsToAssign > 0 ? await Sequence.GetNextAsync(table, idsToAssign, cancellationToken) : 0;

        foreach (TargetDimensionRecordData record in records)
        {
            if (record.TargetDimensionId == 0)
            {
                // The post-increment hands out the current value and then advances it for the next
                // record without an id.
                record.TargetDimensionId = nextId++;
            }

            // Because this is an iterator, a record's id is written and its Insert built only when
            // the caller pulls that element. The sequence call also waits until enumeration
            // starts.
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(table.TargetDimensionId, S.Parameter(record.TargetDimensionId));
            ins.FieldValuePairs.Add(table.EntityType, S.Parameter(record.EntityType));
            ins.FieldValuePairs.Add(table.MeasurementUnit, S.Parameter(record.MeasurementUnit));
            ins.FieldValuePairs.Add(table.AssignmentLevel, S.Parameter(record.AssignmentLevel));
            ins.FieldValuePairs.Add(table.DimensionListField, S.Parameter(record.DimensionListField));
            ins.FieldValuePairs.Add(table.SelectedDimensions, S.Parameter(record.SelectedDimensions));
            ins.FieldValuePairs.Add(table.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(table.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(table.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(table.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(table.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Each Insert is yielded unexecuted, one per record, in the same order as the input.
            yield return ins;
        }
    }

    /// <summary>
    /// Creates RecordData instance from TargetDimensionRow
    /// </summary>
    /// <returns></returns>
    public static TargetDimensionRecordData ToRecordData(this TargetDimensionRow row)
    {
        // Copies each column value one to one, with no conversion or defaulting.
        return new ()
        {
            TargetDimensionId = row.TargetDimensionId, 
            EntityType = row.EntityType, 
            MeasurementUnit = row.MeasurementUnit, 
            AssignmentLevel = row.AssignmentLevel, 
            DimensionListField = row.DimensionListField, 
            SelectedDimensions = row.SelectedDimensions, 
            Registered = row.Registered, 
            RegisteredAssociateId = row.RegisteredAssociateId, 
            Updated = row.Updated, 
            UpdatedAssociateId = row.UpdatedAssociateId, 
            UpdatedCount = row.UpdatedCount, 
        };
    }

    /// <summary>
    /// Read TargetDimensionRecordData objects from a Select-query
    /// </summary>
    /// <param name="select"></param>
    /// <returns></returns>
    public static IEnumerable<TargetDimensionRecordData> FromSelect(this TargetedSelect<TargetDimensionTableInfo> select)
    {
            // This is the synchronous counterpart of FromSelectAsync, with the same all-columns
            // read and FromRecord mapping.
            return select.Records(select.Table.All).Select((record) => FromRecord(record));
    }
}
