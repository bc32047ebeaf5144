/*
 * Loads TreeExplorerLink rows through index objects that carry the table info and a restriction.
 * Turning an index into a row or a row collection builds the target with that index and then runs
 * its load, synchronously or asynchronously. IdxTreeExplorerLinkId selects by key and copies that
 * key into the row, while CustomSearch lets callers build any restriction and ordering. The static
 * Get methods wrap these two indexes.
 */
using System;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows {
  public partial class TreeExplorerLinkRow : TableRowBase {
    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public static async Task<TreeExplorerLinkRow> GetFromCustomSearchAsync(
      TreeExplorerLinkRow.CustomSearch query,
      System.Threading.CancellationToken cancellationToken = default
    ) {
      return await query.ToTreeExplorerLinkRowAsync(cancellationToken);
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class TreeExplorerLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.TreeExplorerLinkTableInfo> {
        /// <summary>
        /// Converting an index to a row or collection runs the synchronous load straight away, so a
        /// plain assignment triggers loading.
        /// </summary>
        public static implicit operator TreeExplorerLinkRow(TreeExplorerLinkRowIdxBase pThis)
        {
            return pThis.ToTreeExplorerLinkRow();
        }

        public static implicit operator TreeExplorerLinkRows(TreeExplorerLinkRowIdxBase pThis)
        {
            return pThis.ToTreeExplorerLinkRows();
        }

      /// <summary>
      /// Every index starts from the standard table info, which the row constructor then takes over
      /// from the index.
      /// </summary>
      protected TreeExplorerLinkRowIdxBase() : base(TablesInfo.GetTreeExplorerLinkTableInfo()) {
      }

      [Obsolete("Use the inherited TableInfo property instead.")]
      public ZenreTix.CRM.Data.TreeExplorerLinkTableInfo TreeExplorerLinkTableInfo {
        get { return this.TableInfo; }
      }

      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<TreeExplorerLinkRow> ToTreeExplorerLinkRowAsync(
        System.Threading.CancellationToken cancellationToken = default
      ) {
        return await this.ToTreeExplorerLinkRowAsync(null, cancellationToken);
      }

      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<TreeExplorerLinkRow> ToTreeExplorerLinkRowAsync(
        ITableRowLoadHandler handler,
        System.Threading.CancellationToken cancellationToken = default
      ) {
        // Passing the index as the constructor argument hands the row its table info; the handler
        // may be null, as the overload without one passes.
        TreeExplorerLinkRow row = (TreeExplorerLinkRow) ClassFactory.Create(typeof(TreeExplorerLinkRow), new object[] {this});

        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }

      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<TreeExplorerLinkRows> ToTreeExplorerLinkRowsAsync(
        System.Threading.CancellationToken cancellationToken = default
      ) {
        return await this.ToTreeExplorerLinkRowsAsync(null, cancellationToken);
      }

      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<TreeExplorerLinkRows> ToTreeExplorerLinkRowsAsync(
        ITableRowLoadHandlerFactory? tableRowHandlerFactory,
        System.Threading.CancellationToken cancellationToken = default
      ) {
        // The collection is built around this index and then loaded with the given handler
        // factory, which may be null.
        TreeExplorerLinkRows rows = new(this);

        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }

      public TreeExplorerLinkRow ToTreeExplorerLinkRow() {
        return this.ToTreeExplorerLinkRow(null);
      }

      public TreeExplorerLinkRow ToTreeExplorerLinkRow(ITableRowLoadHandler handler) {
        TreeExplorerLinkRow row = (TreeExplorerLinkRow) ClassFactory.Create(typeof(TreeExplorerLinkRow), new object[] {this});

        row.RowLoad(handler);
        return row;
      }

      public TreeExplorerLinkRows ToTreeExplorerLinkRows() {
        return this.ToTreeExplorerLinkRows(null);
      }

      public TreeExplorerLinkRows ToTreeExplorerLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
        TreeExplorerLinkRows rows = new TreeExplorerLinkRows(this);

        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class TreeExplorerLinkRowIdx : TreeExplorerLinkRowIdxBase {
      protected TreeExplorerLinkRowIdx() {
      }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxTreeExplorerLinkId : TreeExplorerLinkRowIdx {
      private int _treeExplorerLinkId;

      public IdxTreeExplorerLinkId(int treeExplorerLinkId) {
        _treeExplorerLinkId = treeExplorerLinkId;
      }

      public override void UpdateRow(TableRowBase baseRow) {
        ((TreeExplorerLinkRow)baseRow)._currentTreeExplorerLinkId = _treeExplorerLinkId;
      }
      protected override Restriction InnerRestriction {
        get {
          // Matches rows whose key equals the given value, sent as a parameter.
          return this.TableInfo.TreeExplorerLinkId.Equal(S.Parameter(_treeExplorerLinkId));
        }
      }
    }

    public static async Task<TreeExplorerLinkRow> GetFromIdxTreeExplorerLinkIdAsync(
      int treeExplorerLinkId,
      System.Threading.CancellationToken cancellationToken = default
    ) {
      TreeExplorerLinkRow.IdxTreeExplorerLinkId idx = new IdxTreeExplorerLinkId(treeExplorerLinkId);

      return await idx.ToTreeExplorerLinkRowAsync(cancellationToken);
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TreeExplorerLinkRowIdx {
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch() {
        // Ordering starts as a fresh OrderBy from PrivateSelect that callers add to; the
        // restriction starts null until set or combined.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Nothing is pre-set on rows found by a custom search.
      /// </summary>
      public override void UpdateRow(TableRowBase row) {
      }

      protected override Restriction InnerRestriction {
        get { return _restriction; }
      }

      protected override OrderBy InnerOrderBy {
        get { return _orderBy; }
      }

      public Restriction Restriction {
        get { return _restriction; }
        set { _restriction = value; }
      }

      public OrderBy OrderBy {
        get { return _orderBy; }
      }

      public void RestrictionAnd(Restriction rightHandSide) {
        // The first restriction added is stored as is; each later one is combined with the whole
        // existing restriction. Example: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
        // builds a.Or(b).And(c).
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);

      }

      public void RestrictionOr(Restriction rightHandSide) {
        // Works like RestrictionAnd but joins with Or, including the null start case.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }

    /// <summary>
    /// Synchronous counterpart of GetFromCustomSearchAsync, using the index's synchronous load.
    /// </summary>
    public static TreeExplorerLinkRow GetFromCustomSearch(TreeExplorerLinkRow.CustomSearch query) {
      return query.ToTreeExplorerLinkRow();
    }
  }

}
