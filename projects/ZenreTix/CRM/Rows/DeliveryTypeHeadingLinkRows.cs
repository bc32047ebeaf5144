/*
 * Holds DeliveryTypeHeadingLinkRow objects in the base class's inner list and adds typed lookup,
 * add, remove and array helpers. The static getters build an index object (IdxDeliveryTypeId,
 * IdxHeadingId or CustomSearch) and load the matching rows through
 * ToDeliveryTypeHeadingLinkRowsAsync. Each index supplies the Restriction used for that query.
 * When a collection has an index, CreateChild lets it write its key value into every new row, so
 * rows added by AddNew belong to the same group. CustomSearch has no key of its own; its
 * restriction and ordering are built up by the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix;
namespace ZenreTix.CRM.Rows;
#nullable disable
[ExcludeFromCodeCoverage]
public class DeliveryTypeHeadingLinkRows : TableRowsBase {
  #region Constructors
  /// <summary>
  /// Internal, so code outside the assembly gets instances from CreateNew or the static getters.
  /// </summary>
  internal DeliveryTypeHeadingLinkRows(DeliveryTypeHeadingLinkRow.DeliveryTypeHeadingLinkRowIdxBase idx) : base(idx) { }

  #endregion // Constructors
  #region Table operations

  public void ForEach(Action<DeliveryTypeHeadingLinkRow> whatToDo) {
    foreach(DeliveryTypeHeadingLinkRow row in _innerList) {
      whatToDo(row);
    }
  }

  /// <summary>
  /// Scans in list order and returns the first row the predicate accepts, or null when none does or
  /// the list is empty.
  /// </summary>
  public DeliveryTypeHeadingLinkRow Find(Predicate<DeliveryTypeHeadingLinkRow> condition) {
    foreach(DeliveryTypeHeadingLinkRow row in _innerList) {
      if(condition(row))
        return row;
    }
    return null;
  }

  /// <summary>
  /// The rows in the result are the same objects as in this collection, not copies. Changes made
  /// through either collection show in both.
  /// </summary>
  public DeliveryTypeHeadingLinkRows FindAll(Predicate<DeliveryTypeHeadingLinkRow> condition) {
    var result = CreateNew();

    foreach(DeliveryTypeHeadingLinkRow row in _innerList) {
      if(condition(row))
        result.Add(row);
    }
    return result;
  }


  public static DeliveryTypeHeadingLinkRows CreateNew() => (DeliveryTypeHeadingLinkRows)ClassFactory.Create(typeof(DeliveryTypeHeadingLinkRows));

  #endregion // Table operations
  #region outer get

  public static async Task<DeliveryTypeHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
  => await query.ToDeliveryTypeHeadingLinkRowsAsync(cancellationToken);

  public static async Task<DeliveryTypeHeadingLinkRows> GetFromIdxDeliveryTypeIdAsync(int deliveryTypeId, CancellationToken cancellationToken = default)
  => await new IdxDeliveryTypeId(deliveryTypeId).ToDeliveryTypeHeadingLinkRowsAsync(cancellationToken);

  public static async Task<DeliveryTypeHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
  => await new IdxHeadingId(headingId).ToDeliveryTypeHeadingLinkRowsAsync(cancellationToken);

  /// <summary>
  /// Reads until the reader reports no more rows. The reader must be positioned before the first
  /// wanted row, and it is left open for the caller.
  /// </summary>
  public static async Task<DeliveryTypeHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, DeliveryTypeHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default) {
    DeliveryTypeHeadingLinkRows result = CreateNew();

    while(await reader.ReadAsync(cancellationToken)) {
      result.Add(DeliveryTypeHeadingLinkRow.GetFromReader(reader, tableInfo));
    }

    return result;
  }

  #endregion // outer get
  #region typed get

  public DeliveryTypeHeadingLinkRow this[int index] => (DeliveryTypeHeadingLinkRow)_innerList[index];
  public int Add(DeliveryTypeHeadingLinkRow row) => base.Add(row);

  /// <summary>
  /// Returns this collection so calls can be chained. Rows are appended in the order the source
  /// yields them.
  /// </summary>
  public DeliveryTypeHeadingLinkRows AddRange(IEnumerable<DeliveryTypeHeadingLinkRow> rows) {
    foreach(DeliveryTypeHeadingLinkRow row in rows) {
      base.Add(row);
    }
    return this;
  }

  /// <summary>
  /// Goes through CreateChild rather than plain construction, so an index-backed collection gives
  /// the new row its key value before the row is appended.
  /// </summary>
  public DeliveryTypeHeadingLinkRow AddNew() {
    var row = (DeliveryTypeHeadingLinkRow)CreateChild();
    base.Add(row);
    return row;
  }

  public void Remove(DeliveryTypeHeadingLinkRow row) => base.Remove(row);

  protected override TableRowBase CreateChild()
  {
    var row = (DeliveryTypeHeadingLinkRow)ClassFactory.Create(typeof(DeliveryTypeHeadingLinkRow));

    if(_idx != null) {
      // The row's sentries are detached while the index writes its key into the row and are put
      // back afterwards, so that assignment happens with none of them attached.
      SentryCollection sc = RemoveSentriesFrom(row);
      _idx.UpdateRow(row);
      row.Sentries.Add(sc);
    }
    return row;
  }

  /// <summary>
  /// Hides the base ToArray to return a typed array holding the current rows.
  /// </summary>
  public new DeliveryTypeHeadingLinkRow[] ToArray()
    => (DeliveryTypeHeadingLinkRow[])_innerList.ToArray(typeof(DeliveryTypeHeadingLinkRow));

  public override string ToString()
  {
    var sb = new StringBuilder();
    sb.AppendFormat("{0} :", Count);
    // Shows the count and at most five rows, each on its own line. With 7 rows the output is "7
    // :", five row lines and a final "..." line.
    for(int i = 0; i < Math.Min(5, Count); i++)
      sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
    if(Count > 5)
      sb.AppendFormat("{0}...", Environment.NewLine);
    return sb.ToString();
  }

  #endregion // typed get

  #region DataTableIndexes

  [ExcludeFromCodeCoverage]
  public abstract class DeliveryTypeHeadingLinkRowsIdx : DeliveryTypeHeadingLinkRow.DeliveryTypeHeadingLinkRowIdxBase {
    protected DeliveryTypeHeadingLinkRowsIdx() : base() { }
  }

  [ExcludeFromCodeCoverage]
  public sealed class IdxDeliveryTypeId : DeliveryTypeHeadingLinkRowsIdx {
    private int _deliveryTypeId;

    public IdxDeliveryTypeId(int deliveryTypeId)
      : base() {
      _deliveryTypeId = deliveryTypeId;
    }

    public int DeliveryTypeId {
      get { return _deliveryTypeId; }
      // Unlike the constructor, which sets the field directly, the setter calls OnIndexChanged
      // after storing the new value.
      set {
        _deliveryTypeId = value;
        OnIndexChanged();
      }
    }

    /// <summary>
    /// CreateChild calls this to stamp the index's delivery type id onto each new row.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
      => ((DeliveryTypeHeadingLinkRow)baseRow).DeliveryTypeId = _deliveryTypeId;

    /// <summary>
    /// Selects the rows whose DeliveryTypeId equals the index value, passed as a query parameter.
    /// </summary>
    protected override Restriction InnerRestriction => TableInfo.DeliveryTypeId.Equal(S.Parameter(_deliveryTypeId));
  }

  [ExcludeFromCodeCoverage]
  public sealed class IdxHeadingId : DeliveryTypeHeadingLinkRowsIdx {
    private int _headingId;

    public IdxHeadingId(int headingId)
      : base() {
      _headingId = headingId;
    }

    public int HeadingId {
      get { return _headingId; }
      set {
        _headingId = value;
        OnIndexChanged();
      }
    }

    public override void UpdateRow(TableRowBase baseRow)
      => ((DeliveryTypeHeadingLinkRow)baseRow).HeadingId = _headingId;

    protected override Restriction InnerRestriction => TableInfo.HeadingId.Equal(S.Parameter(_headingId));
  }

  [ExcludeFromCodeCoverage]
  public sealed class CustomSearch : DeliveryTypeHeadingLinkRowsIdx {

    private Restriction _restriction;
    private OrderBy _orderBy;

    public CustomSearch() : base() {
      // Starts with an empty ordering. OrderBy has no setter, so callers add sort terms to this
      // object.
      _orderBy = PrivateSelect.CreateOrderBy();
    }

    /// <summary>
    /// Does nothing because a custom search has no single key value to copy into new rows.
    /// </summary>
    public override void UpdateRow(TableRowBase row) { }

    protected override Restriction InnerRestriction => _restriction;

    protected override OrderBy InnerOrderBy => _orderBy;

    /// <summary>
    /// The setter replaces the whole restriction and does not call OnIndexChanged.
    /// </summary>
    public Restriction Restriction { get => _restriction; set => _restriction = value; }
    public OrderBy OrderBy => _orderBy;

    /// <summary>
    /// The first call stores the restriction as given. Later calls wrap the current one, so the
    /// combination nests from the left: And(a), And(b), Or(c) yields ((a and b) or c).
    /// </summary>
    public void RestrictionAnd(Restriction rightHandSide) {
      if(_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.And(rightHandSide);
    }

    public void RestrictionOr(Restriction rightHandSide) {
      if(_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.Or(rightHandSide);
    }
  } // public sealed class CustomSearch

  #endregion // DataTableIndexes
}
