using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Class representing a record from CDBASE.dbo.SORLabelLayout
  /// CodeGenTime = 2023-12-01 13:23 UTC
  /// 
  /// You should not modify generated code, because
  /// it will be overwritten next time the code is generated.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class SORLabelLayoutRecordData
  {
    /// <inheritdoc cref="SORLabelLayoutTableInfo.SORLabelLayoutId"/>
    public int SORLabelLayoutId;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.Name"/>
    public string Name = String.Empty;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.PaperWidth"/>
    public uint PaperWidth;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.PaperHeight"/>
    public uint PaperHeight;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.TopMargin"/>
    public uint TopMargin;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.BottomMargin"/>
    public uint BottomMargin;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.LeftMargin"/>
    public uint LeftMargin;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.RightMargin"/>
    public uint RightMargin;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.CountColumns"/>
    public short CountColumns;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.CountRows"/>
    public short CountRows;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.Orientation"/>
    public short Orientation;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.PrintWidth"/>
    public uint PrintWidth;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.LabelHeight"/>
    public uint LabelHeight;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.Registered"/>
    public DateTime Registered = DateTime.MinValue;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.RegisteredAssociateId"/>
    public int RegisteredAssociateId;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.Updated"/>
    public DateTime Updated = DateTime.MinValue;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.UpdatedAssociateId"/>
    public int UpdatedAssociateId;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.UpdatedCount"/>
    public short UpdatedCount;
    /// <inheritdoc cref="SORLabelLayoutTableInfo.Description"/>
    public string Description = String.Empty;
  }

  /// <summary>
  /// Class representing a record from CDBASE.dbo.SORLabelLayout
  /// CodeGenTime = 2023-12-01 13:23 UTC
  /// 
  /// You should not modify generated code, because
  /// it will be overwritten next time the code is generated.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public static partial class SORLabelLayoutRecordDataExtensions
  {
    /// <summary>
    /// TargetedSelect extension to allow easy creation of SORLabelLayoutRecordData objects
    /// </summary>
    /// <param name="select">The TargetedSelect used to fill in the new SORLabelLayoutRecordData object</param>
    /// <param name="cancellationToken">The CancellationToken to observe while this async operation is running</param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SORLabelLayoutRecordData> FromSelectAsync(
      this TargetedSelect<SORLabelLayoutTableInfo> select,
      CancellationToken cancellationToken = default)
    {
      // Each record read is mapped through FromRecord, so the select must return every column of
      // the table, which passing Table.All ensures. A reader that lacks a column fails when that
      // record is mapped.
      return select.RecordsAsync(cancellationToken, select.Table.All).Select(r => r.FromRecord());
    }

    /// <summary>
    /// Base TargetedDataRecord extension to allow easy creation of SORLabelLayoutRecordData objects
    /// </summary>
    /// <param name="record">The base TargetedDataRecord used to fill in the new SORLabelLayoutRecordData object</param>
    public static SORLabelLayoutRecordData FromRecord(
      this TargetedDataRecord<SORLabelLayoutTableInfo> record)
    {
      // Each value is unboxed straight to the field type. A database NULL or a column of a
      // different stored type makes the cast throw an InvalidCastException, so the column types
      // must match these fields exactly.
      var ti = record.Table;
      return new SORLabelLayoutRecordData()
             {
               SORLabelLayoutId = (int)record.Reader[ti.SORLabelLayoutId],
               Name = (string)record.Reader[ti.Name],
               PaperWidth = (uint)record.Reader[ti.PaperWidth],
               PaperHeight = (uint)record.Reader[ti.PaperHeight],
               TopMargin = (uint)record.Reader[ti.TopMargin],
               BottomMargin = (uint)record.Reader[ti.BottomMargin],
               LeftMargin = (uint)record.Reader[ti.LeftMargin],
               RightMargin = (uint)record.Reader[ti.RightMargin],
               CountColumns = (short)record.Reader[ti.CountColumns],
               CountRows = (short)record.Reader[ti.CountRows],
               Orientation = (short)record.Reader[ti.Orientation],
               PrintWidth = (uint)record.Reader[ti.PrintWidth],
               LabelHeight = (uint)record.Reader[ti.LabelHeight],
               Registered = (DateTime)record.Reader[ti.Registered],
               RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
               Updated = (DateTime)record.Reader[ti.Updated],
               UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
               UpdatedCount = (short)record.Reader[ti.UpdatedCount],
               Description = (string)record.Reader[ti.Description]
             };
    }

    /// <summary>
    /// SORLabelLayoutRecordData extension to easily create an Insert statement that matches the row
    /// </summary>
    /// <param name="record">The SORLabelLayoutRecordData used to create the Insert statement</param>
    /// <param name="cancellationToken">The CancellationToken to observe while this async operation is running</param>
    public static async Task<Insert> ToInsertAsync(
      this SORLabelLayoutRecordData record,
      CancellationToken cancellationToken = default)
    {
      // The table info object is fetched here rather than taken from a record, because a plain
      // record data object carries no reference to its table.
      var ti = TablesInfo.GetSORLabelLayoutTableInfo();
      var ins = S.NewInsert();

      // An id of zero means the record is new and takes the next sequence value, while any other
      // id is kept as given. The id is written back into the record, so a second call on the same
      // record reuses that id instead of fetching another one.
      record.SORLabelLayoutId = record.SORLabelLayoutId != 0 ? record.SORLabelLayoutId : await Sequence.GetNextAsync(ti, cancellationToken);
      ins.FieldValuePairs.Add(ti.SORLabelLayoutId, S.Parameter(record.SORLabelLayoutId));
      ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
      ins.FieldValuePairs.Add(ti.PaperWidth, S.Parameter(record.PaperWidth));
      ins.FieldValuePairs.Add(ti.PaperHeight, S.Parameter(record.PaperHeight));
      ins.FieldValuePairs.Add(ti.TopMargin, S.Parameter(record.TopMargin));
      ins.FieldValuePairs.Add(ti.BottomMargin, S.Parameter(record.BottomMargin));
      ins.FieldValuePairs.Add(ti.LeftMargin, S.Parameter(record.LeftMargin));
      ins.FieldValuePairs.Add(ti.RightMargin, S.Parameter(record.RightMargin));
      // Only CountColumns, CountRows, Orientation and UpdatedCount are passed with isNullable set.
      // The other columns are always sent as plain values, including empty strings and
      // DateTime.MinValue defaults.
      ins.FieldValuePairs.Add(ti.CountColumns, S.Parameter(record.CountColumns, true));
      ins.FieldValuePairs.Add(ti.CountRows, S.Parameter(record.CountRows, true));
      ins.FieldValuePairs.Add(ti.Orientation, S.Parameter(record.Orientation, true));
      ins.FieldValuePairs.Add(ti.PrintWidth, S.Parameter(record.PrintWidth));
      ins.FieldValuePairs.Add(ti.LabelHeight, S.Parameter(record.LabelHeight));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
      return ins;
    }

    /// <summary>
    /// Takes an Enumerable of SORLabelLayoutRecordData, optimized to ensure that nextvals are fetched together,
    /// and creates an async enumeration of analogous Inserts.
    /// </summary>
    /// <param name="records">The SORLabelLayoutRecordData records to create Inserts for.</param>
    /// <param name="cancellationToken">The CancellationToken to observe while the returned IAsyncEnumerable is enumerated.</param>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
      this IEnumerable<SORLabelLayoutRecordData> records,
      [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      // The ids for all new records are reserved in a single sequence request before any insert is
      // yielded. Fetching them one record at a time, as ToInsertAsync does, would make one round
      // trip per record.
      var ti = TablesInfo.GetSORLabelLayoutTableInfo();

      // The records are enumerated twice, once here to count the new ones and once in the loop
      // below. A sequence that yields different items on each pass can therefore consume more ids
      // than were reserved.
      var newRecordsCount = records.Count(r => r.SORLabelLayoutId == 0);
      // When no record has a zero id, no sequence request is made at all. For three new records,
      // this reserves a block of three, and the value returned is used as the first id of that
      // block.
      var currentNextval = newRecordsCount > 0 ? await Sequence.GetNextAsync(ti, newRecordsCount, cancellationToken) : 0;
      foreach (var record in records)
      {
        // New records take consecutive ids in the order they are enumerated. For example, with a
        // start value of 100, the first, second and third zero-id records become 100, 101 and 102,
        // while records that already have an id are skipped and keep their value. The id is
        // written back into the record even if the caller stops enumerating before every insert
        // has been yielded.
        record.SORLabelLayoutId = record.SORLabelLayoutId != 0 ? record.SORLabelLayoutId : currentNextval++;

        var ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.SORLabelLayoutId, S.Parameter(record.SORLabelLayoutId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.PaperWidth, S.Parameter(record.PaperWidth));
        ins.FieldValuePairs.Add(ti.PaperHeight, S.Parameter(record.PaperHeight));
        ins.FieldValuePairs.Add(ti.TopMargin, S.Parameter(record.TopMargin));
        ins.FieldValuePairs.Add(ti.BottomMargin, S.Parameter(record.BottomMargin));
        ins.FieldValuePairs.Add(ti.LeftMargin, S.Parameter(record.LeftMargin));
        ins.FieldValuePairs.Add(ti.RightMargin, S.Parameter(record.RightMargin));
        ins.FieldValuePairs.Add(ti.CountColumns, S.Parameter(record.CountColumns, true));
        ins.FieldValuePairs.Add(ti.CountRows, S.Parameter(record.CountRows, true));
        ins.FieldValuePairs.Add(ti.Orientation, S.Parameter(record.Orientation, true));
        ins.FieldValuePairs.Add(ti.PrintWidth, S.Parameter(record.PrintWidth));
        ins.FieldValuePairs.Add(ti.LabelHeight, S.Parameter(record.LabelHeight));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
        yield return ins;
      }
    }

    /// <summary>
    /// SORLabelLayoutRow extension to easily create a SORLabelLayoutRecordData with the same values
    /// </summary>
    /// <param name="row">The SORLabelLayoutRow to create a SORLabelLayoutRecordData for</param>
    public static SORLabelLayoutRecordData ToRecordData(this SORLabelLayoutRow row)
    {
      // The values are copied field by field, and strings are shared by reference. The returned
      // object is independent of the row, so later changes to it are not tracked by the row.
      return new SORLabelLayoutRecordData()
             {
               SORLabelLayoutId = row.SORLabelLayoutId,
               Name = row.Name,
               PaperWidth = row.PaperWidth,
               PaperHeight = row.PaperHeight,
               TopMargin = row.TopMargin,
               BottomMargin = row.BottomMargin,
               LeftMargin = row.LeftMargin,
               RightMargin = row.RightMargin,
               CountColumns = row.CountColumns,
               CountRows = row.CountRows,
               Orientation = row.Orientation,
               PrintWidth = row.PrintWidth,
               LabelHeight = row.LabelHeight,
               Registered = row.Registered,
               RegisteredAssociateId = row.RegisteredAssociateId,
               Updated = row.Updated,
               UpdatedAssociateId = row.UpdatedAssociateId,
               UpdatedCount = row.UpdatedCount,
               Description = row.Description
             };
    }
  }
}
