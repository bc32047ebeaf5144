namespace ZenreTix.CRM.Rows;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System;

public partial class BatchTaskDefinitionRow : TableRowBase
{
  /// <summary>
  /// Base for every query on this table; it carries the table info and turns a query into one row
  /// or a row collection.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  
  public abstract class BatchTaskDefinitionRowIdxBase
    : IdxBase<BatchTaskDefinitionTableInfo>
  {
      public static implicit operator BatchTaskDefinitionRow(BatchTaskDefinitionRowIdxBase pThis)
      {
          return pThis.ToBatchTaskDefinitionRow();
      }

      public static implicit operator BatchTaskDefinitionRows(BatchTaskDefinitionRowIdxBase pThis)
      {
          return pThis.ToBatchTaskDefinitionRows();
      }

    protected BatchTaskDefinitionRowIdxBase() 
      : base(TablesInfo.GetBatchTaskDefinitionTableInfo())
    {      
    }

    /// <summary>
    /// Returns the same object as the inherited TableInfo.
    /// </summary>
    [Obsolete("Use the inherited TableInfo property instead.")]
    public BatchTaskDefinitionTableInfo BatchTaskDefinitionTableInfo
    {
      get
      {
        return this.TableInfo;
      }
    }
    
    /// <summary>
    /// The row columns.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public async System.Threading.Tasks.Task<BatchTaskDefinitionRow?> ToBatchTaskDefinitionRowAsync(
      System.Threading.CancellationToken cancellationToken = default)
    {      
      // Same as the overload below with no load handler.
      return await this.ToBatchTaskDefinitionRowAsync(null, cancellationToken).ConfigureAwait(false);
    }
    
    /// <summary>
    /// The row columns.
    /// </summary>
    /// <param name="handler">Handler that you can use to set any default values for the new row.</param>
    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public async System.Threading.Tasks.Task<BatchTaskDefinitionRow?> ToBatchTaskDefinitionRowAsync(
      ITableRowLoadHandler? handler,
      System.Threading.CancellationToken cancellationToken = default)
    {
      // The index goes to the row's constructor, so the row shares this index's table info, and
      // the row loads itself from the index's query.
      BatchTaskDefinitionRow row = (BatchTaskDefinitionRow)ClassFactory.Create(typeof(BatchTaskDefinitionRow), this);
      await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
      // The row is returned whether or not anything matched; a miss is seen through IsNew, not a
      // null result.
      return row;
    }
  
    /// <summary>
    /// The row columns.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public async System.Threading.Tasks.Task<BatchTaskDefinitionRows> ToBatchTaskDefinitionRowsAsync(
      System.Threading.CancellationToken cancellationToken = default)
    {      
      return await this.ToBatchTaskDefinitionRowsAsync(null, cancellationToken).ConfigureAwait(false);
    }
    
    /// <summary>
    /// The row columns.
    /// </summary>
    /// <param name="tableRowHandlerFactory">Handler factory that you can use to set any default values for the new rows.</param>
    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public async System.Threading.Tasks.Task<BatchTaskDefinitionRows> ToBatchTaskDefinitionRowsAsync(
      ITableRowLoadHandlerFactory? tableRowHandlerFactory,
      System.Threading.CancellationToken cancellationToken = default)
    {
      // The collection is tied to this index and runs its restriction and order when it loads.
      BatchTaskDefinitionRows rows = new BatchTaskDefinitionRows(this);
      await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
      return rows;
    }
    /// <summary>
    /// The row columns.
    /// </summary>
    public BatchTaskDefinitionRow ToBatchTaskDefinitionRow()
    {      
      return this.ToBatchTaskDefinitionRow(null);
    }
    
    /// <summary>
    /// The row columns.
    /// </summary>
    /// <param name="handler">Handler that you can use to set any default values for the new row.</param>
    public BatchTaskDefinitionRow ToBatchTaskDefinitionRow(ITableRowLoadHandler? handler)
    {
      BatchTaskDefinitionRow row = (BatchTaskDefinitionRow)ClassFactory.Create(typeof(BatchTaskDefinitionRow), this);
      row.RowLoad(handler);
      return row;
    }
  
    /// <summary>
    /// The row columns.
    /// </summary>
    public BatchTaskDefinitionRows ToBatchTaskDefinitionRows()
    {      
      return this.ToBatchTaskDefinitionRows(null);
    }
    
    /// <summary>
    /// The row columns.
    /// </summary>
    /// <param name="tableRowHandlerFactory">Handler factory that you can use to set any default values for the new rows.</param>
    public BatchTaskDefinitionRows ToBatchTaskDefinitionRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
    {
      BatchTaskDefinitionRows rows = new BatchTaskDefinitionRows(this);
      rows.RowsLoad(tableRowHandlerFactory);
      return rows;
    }
  }
  
  /// <summary>
  /// Shared base for the primary-key index and the custom search.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  
  public abstract class BatchTaskDefinitionRowIdx
    : BatchTaskDefinitionRowIdxBase
  {
  }  
  
  /// <summary>
  /// Wraps the primary key index on BatchTaskDefinition, and gets a row from the database. If nothing found, null is returned.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  
  public class IdxBatchTaskDefinitionId
    : BatchTaskDefinitionRowIdx
  {
    private int _batchTaskDefinitionId;

    /// <summary>
    /// The unique index on BatchTaskDefinitionId columns.
    /// </summary>
    public IdxBatchTaskDefinitionId(int batchTaskDefinitionId)
    {
      _batchTaskDefinitionId = batchTaskDefinitionId;
    }

    /// <summary>
    /// Puts the looked-up key into the row, so a key that matched nothing stays as the current key
    /// of a new row.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      BatchTaskDefinitionRow row = (BatchTaskDefinitionRow)baseRow;
      row._currentBatchTaskDefinitionId = _batchTaskDefinitionId;
    }

    protected override Restriction InnerRestriction
    {
      get
      {
        return this.TableInfo.BatchTaskDefinitionId.Equal(S.Parameter(_batchTaskDefinitionId));
      }
    }
  }
  /// <summary>
  /// Custom search that do not map to any index.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  
  public sealed class CustomSearch
    : BatchTaskDefinitionRowIdx
  {
    /// <summary>
    /// Starts out null until set or combined; when it is null the query has no restriction from
    /// this object.
    /// </summary>
    private Restriction _restriction;
    private OrderBy _orderBy;

    public CustomSearch()
    {
      // The order starts empty and callers add to it through OrderBy; it is never replaced.
      _orderBy = PrivateSelect.CreateOrderBy();
    }

    /// <summary>
    /// Left empty because a free restriction gives no field values to copy into the row.
    /// </summary>
    public override void UpdateRow(TableRowBase row)
    {
    }
    
    protected override Restriction InnerRestriction
    {
      get
      {
         return _restriction;
      }
    }

    protected override OrderBy InnerOrderBy
    {
      get
      {
        return _orderBy;
      }
    }

    /// <summary>
    /// You may set the the restriction directly. However be aware that the existing restriction and the new restriction
    /// are not And-ed or Or-ed together. The new restriction overwrites the old one. You may of course put the old 
    /// restriction into the new one together with And or Or.
    /// </summary>
    public Restriction? Restriction
    {
      get
      {
        return _restriction;
      }
      set
      {
        _restriction = value;
      }
    }
    
    /// <summary>
    /// Access the order by directly.
    /// </summary>
    public OrderBy OrderBy
    {
      get
      {
        return _orderBy;
      }
    }

    /// <summary>
    /// A short hand form for this.Restriction = this.Restriction And (<paramref name="rightHandSide"/>)
    /// </summary>
    public void RestrictionAnd(Restriction rightHandSide)
    {
      // The first call only stores the right-hand side, so a chain of calls never builds a
      // combination with a null restriction.
      if (_restriction == null)
      {
        _restriction = rightHandSide;
        return;
      }
      // Restrictions combine from left to right: calling And with b and then Or with c gives (a
      // And b) Or c, not a And (b Or c).
      _restriction = _restriction.And(rightHandSide);
    }

    /// <summary>
    /// A short hand form for this.Restriction = this.Restriction Or (<paramref name="rightHandSide"/>)
    /// </summary>
    public void RestrictionOr(Restriction rightHandSide)
    {
      if (_restriction == null)
      {
        _restriction = rightHandSide;
        return;
      }
      _restriction = _restriction.Or(rightHandSide);
    }
  }
}
