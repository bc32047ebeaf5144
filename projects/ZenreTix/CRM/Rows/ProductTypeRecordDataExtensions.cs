using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Conversions between <see cref="ProductTypeRecordData"/> objects, select results, rows and inserts.
/// The sync methods are generated from the async methods marked with <see cref="CreateSyncVersionAttribute"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class ProductTypeRecordDataExtensions
{
    /// <summary>
    /// Execute the select and convert each record to a <see cref="ProductTypeRecordData"/> object.
    /// </summary>
    /// <param name="select">The select to execute.</param>
    /// <param name="cancellationToken">Cancels the read.</param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ProductTypeRecordData> FromSelectAsync
        (this TargetedSelect<ProductTypeTableInfo> 
        select, CancellationToken cancellationToken = default)
    {
        // Every column in the table is requested, because FromRecord reads all of them by field
        // and would fail on any column left out of the select.
        return select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());
    }

    /// <summary>
    /// Convert a TargetedDataRecord to a <see cref="ProductTypeRecordData"/> object.
    /// </summary>
    /// <param name="record"></param>
    public static ProductTypeRecordData FromRecord
        (this TargetedDataRecord<ProductTypeTableInfo> 
        record)
    {
        // The reader is indexed by the table's field objects, so the record must come from a
        // select on this same table info.
        var ti = record.Table;
        
        // Each value is cast straight to its property type, so a database null or a column of
        // another type throws rather than giving a default.
        return new ProductTypeRecordData
        {
            ProductTypeId = (int)record.Reader[ti.ProductTypeId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    /// <inheritdoc cref="ToInsertsAsync(IEnumerable{ProductTypeRecordData}, System.Threading.CancellationToken)"/>
    public static async Task<Insert> ToInsertAsync
        (this ProductTypeRecordData 
        record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetProductTypeTableInfo();

        System.Diagnostics.Debug.Assert(ti != null, "Unable to get ProductTypeTableInfo");

        var ins = S.NewInsert();

        // An id of zero means "not assigned yet"; only then is one sequence value fetched, so a
        // caller-supplied id is kept and costs no round trip.
        record.ProductTypeId = record.ProductTypeId != 0
            ? record.ProductTypeId
            : await Sequence.GetNextAsync(ti, cancellationToken);

        // The record's id is written back before the insert is built, so after this call the
        // caller's object holds the id that will be stored.
        ins.FieldValuePairs.Add(ti.ProductTypeId, S.Parameter(record.ProductTypeId)); // Make the Id is the next sequence value.
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        // Rank, Deleted and UpdatedCount are the short columns and are the only ones passed with
        // the extra true flag in both insert builders.
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// Return a collection of one or more<see cref="Insert" /> to insert all records to sql.
    /// All records must have a SequenceTable
    /// in declared if not auto-number. They will be filled in.
    /// This method is more performant if you are inserting more that one row since it 
    /// calls <see cref="Sequence.GetNextAsync(TableInfo, int, CancellationToken)"/>, which 
    /// get a block of sequence numbers instead of doing one sql statement per row.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync
        (this IEnumerable<ProductTypeRecordData> records, 
        [EnumeratorCancellation]CancellationToken cancellationToken = default)
    {
        // All ids for the batch are taken in one sequence call and handed out in order, instead of
        // one call per record as ToInsertAsync does.
        var ti = TablesInfo.GetProductTypeTableInfo();

        System.Diagnostics.Debug.Assert(ti != null);

        // The records are enumerated here and again in the loop below, so the source must give the
        // same records both times, and a lazy query would run twice.
        var idCount = records.Count(r => r.ProductTypeId == 0); // find out how many missing ids we have
        // With no missing ids the sequence is not touched and the zero start value is never used,
        // because every record keeps its own id.
        var idSequence = (idCount > 0)
            ? await Sequence.GetNextAsync(ti, idCount, cancellationToken)
            : 0;
        // Ids are consumed in the order of enumeration; with three missing ids and a block
        // starting at 40, they get 40, 41 and 42 in turn.
        foreach( var record in records)
        {
            // we only need to check one of the columns that make up the PK.
            record.ProductTypeId =  record.ProductTypeId == 0
                ? idSequence++
                : record.ProductTypeId;

            // Each record gets its own insert, and it is yielded only after its id has been set on
            // the record.
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ProductTypeId, S.Parameter(record.ProductTypeId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            yield return ins;
        }
    }

    /// <summary>
    /// Create a <see cref="ProductTypeRecordData"/> object that has the same values as the <see cref="ProductTypeRow"/>.
    /// </summary>
    /// <param name="row">Copy property values from the row.</param>
    public static ProductTypeRecordData ToRecordData
        (this ProductTypeRow 
        row) => new ProductTypeRecordData
    {
        ProductTypeId = row.ProductTypeId,
        Name = row.Name,
        Rank = row.Rank,
        Tooltip = row.Tooltip,
        Deleted = row.Deleted,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount,
    };
}
