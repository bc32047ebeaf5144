/*
 * Holds a typed collection of sent-message rows on top of TableRowsBase, together with index
 * classes that describe how such a collection is selected. The static GetFrom methods build an
 * index (by shipment, message or customer id, or a CustomSearch) and ask it to produce the
 * collection. GetFromReaderAsync instead fills a collection from an already open reader. Each key
 * index supplies a restriction for the query, and through UpdateRow it also stamps its key onto
 * rows created by AddNew. CustomSearch leaves new rows untouched. Collections and rows are
 * obtained from ClassFactory rather than constructed directly.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SoPropertytables;
using ZenreTix.DynamicRegistry;
using ZenreTix.Factory;
using ZenreTix.Licensing;
using ZenreTix.Persistence;
using ZenreTix.Util;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Typed wrapper over the inner list of TableRowsBase. Every member casts elements to
  /// SSentMessageRow, so only such rows should be added.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class SSentMessageRows : TableRowsBase
  {
    /// <summary>
    /// Outside code gets instances through CreateNew or the GetFrom methods, because this
    /// constructor is internal. The index is handed to the base class.
    /// </summary>
    internal
    SSentMessageRows(SSentMessageRow.SSentMessageRowIdxBase idx)
    : base(idx)
    {}

    /// <summary>
    /// Executes an action once for every SSentMessageRow in the collection.
    /// </summary>
    /// <param name="whatToDo">Action to execute on every element.</param>
    public
    void
    ForEach(
      Action<SSentMessageRow> whatToDo)
    {
      // The loop walks the live inner list, so whatToDo should not add rows to this collection or
      // remove rows from it.
      foreach (SSentMessageRow row in this._innerList)
        whatToDo(row);
    }

    /// <summary>
    /// Searches the collection for the first row that matches a condition.
    /// </summary>
    /// <param name="condition">The condition the row has to match.</param>
    /// <returns>
    /// The first SSentMessageRow that matches <c>condition</c>,
    /// or <c>null</c> if no SSentMessageRow matches the predicate.
    /// </returns>
    public
    SSentMessageRow
    Find(
      Predicate<SSentMessageRow> condition)
    {
      // This is a linear scan in list order, and the first row the condition accepts is returned.
      foreach (SSentMessageRow row in this._innerList)
        if (condition(row))
          return row;

      // An empty collection, or one with no match, gives null, so callers must check for it.
      return null;
    }

    /// <summary>
    /// Searches the collection for all rows that match a condition.
    /// </summary>
    /// <param name="condition">The condition the rows have to match.</param>
    /// <returns>
    /// A collection of all SSentMessageRow objects that match
    /// the condition <c>condition</c>.
    /// </returns>
    public
    SSentMessageRows
    FindAll(
      Predicate<SSentMessageRow> condition)
    {
      // The result is a fresh collection holding the same row objects, not copies, so changing a
      // found row also changes it here.
      SSentMessageRows result = SSentMessageRows.CreateNew();

      foreach (SSentMessageRow row in this._innerList)
        if (condition(row))
          result.Add(row);

      return result;
    }

    public
    new
    static
    SSentMessageRows
    CreateNew()
    {
      // new hides the base CreateNew so that callers receive the typed collection. The cast
      // requires the factory to produce an SSentMessageRows for this type.
      return (SSentMessageRows)ZenreTix.Factory.ClassFactory.Create(typeof(SSentMessageRows));
    }

    public
    static
    async Task<SSentMessageRows>
    GetFromCustomSearchAsync(
      SSentMessageRows.CustomSearch query,
      global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      // All of the query work, restriction and ordering, is left to the search object's own
      // conversion.
      return await query.ToSSentMessageRowsAsync(cancellationToken);
    }

    public
    static
    async Task<SSentMessageRows>
    GetFromIdxShipmentIdAsync(
      System.Int32 shipmentId,
      global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      // Each of these lookups wraps its key in the matching index class. That index both restricts
      // the query and presets the key on rows later created with AddNew.
      return await new SSentMessageRows.IdxShipmentId(shipmentId).ToSSentMessageRowsAsync(cancellationToken);
    }

    public
    static
    async Task<SSentMessageRows>
    GetFromIdxMessageIdAsync(
      System.Int32 messageId,
      global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return await new SSentMessageRows.IdxMessageId(messageId).ToSSentMessageRowsAsync(cancellationToken);
    }

    public
    static
    async Task<SSentMessageRows>
    GetFromIdxCustomerIdAsync(
      System.Int32 customerId,
      global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return await new SSentMessageRows.IdxCustomerId(customerId).ToSSentMessageRowsAsync(cancellationToken);
    }

    /// <summary>Converts the reader to a collection of SSentMessageRow objects.</summary>
    public
    static
    async Task<SSentMessageRows>
    GetFromReaderAsync(global::ZenreTix.Data.SoDataReader reader, global::ZenreTix.CRM.Data.SSentMessageTableInfo tableInfo, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      SSentMessageRows result = SSentMessageRows.CreateNew();
      // Rows are read until ReadAsync reports no more data, and each row is built from the
      // reader's current position. A reader with no rows gives an empty collection.
      while (await reader.ReadAsync(cancellationToken))
        result.Add(SSentMessageRow.GetFromReader(reader, tableInfo));

      return result;
    }

    public
    new
    SSentMessageRow
    this[int index]
    {
      // There is a getter only, so rows cannot be replaced by index. An index outside 0 to Count -
      // 1 fails in the inner list.
      get { return (SSentMessageRow)this._innerList[index]; }
    }

    public
    int
    Add(
      SSentMessageRow row)
    {
      // This typed overload keeps other row types out through the public API, which matters
      // because the indexer casts every element.
      return base.Add(row);
    }

    public
    SSentMessageRows
    AddRange(
      System.Collections.Generic.IEnumerable<SSentMessageRow> rows)
    {
      // Rows are added by reference with no duplicate check. Returning this lets the call be
      // chained.
      foreach (SSentMessageRow row in rows)
        base.Add(row);
      return this;
    }
    /// <summary>Adds a new SentMessage to this collection.</summary>
    /// <returns>The newly added SentMessage</returns>
    public
    SSentMessageRow
    AddNew()
    {
      // CreateChild runs before the add, so the index values are already on the row when it joins
      // the collection.
      SSentMessageRow newRow = (SSentMessageRow)CreateChild();
      base.Add(newRow);
      return newRow;
    }

    public
    void
    Remove(
      SSentMessageRow row)
    {
      base.Remove(row);
    }

    protected override
    TableRowBase
    CreateChild()
    {
      // Rows are created through ClassFactory, and the cast requires the factory to return an
      // SSentMessageRow.
      SSentMessageRow newRow = (SSentMessageRow)ZenreTix.Factory.ClassFactory.Create(typeof(SSentMessageRow));
      // Without an index, the new row keeps its default values.
      if(_idx != null)
      {
        // The row's sentries are taken off while the index writes its key and are attached again
        // afterwards, so UpdateRow runs with the sentries detached.
        ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(newRow);
        _idx.UpdateRow(newRow);
        newRow.Sentries.Add(sentries);
      }

      return newRow;
    }

    public
    SSentMessageRow[]
    ToArray()
    {
      // This builds a new typed array. The array is a separate copy, but its elements are the same
      // row objects.
      return (SSentMessageRow[])_innerList.ToArray(typeof(SSentMessageRow));
    }

    public
    override  string ToString()
    {
      StringBuilder s = new StringBuilder();
      // The text starts with the count. With 7 rows, for example, it gives "7 :", then five row
      // lines, then a line with "...".
      s.AppendFormat("{0} :", Count);
      for (int i = 0; i < Math.Min(5, Count); i++)
        s.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      if (Count > 5)
        s.AppendFormat("{0}...", Environment.NewLine);
      return s.ToString();
    }

    /// <summary>
    /// Base class to use for indexing SSentMessage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class SSentMessageRowsIdx : SSentMessageRow.SSentMessageRowIdxBase
    {
      /// <summary>
      /// The constructor is protected so that only the concrete index classes can be created.
      /// </summary>
      protected SSentMessageRowsIdx()
      { }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxShipmentId : SSentMessageRows.SSentMessageRowsIdx
    {
      /// <summary>
      /// The key value is used both in the query restriction and when stamping new rows.
      /// </summary>
      private int _shipmentId;

      public IdxShipmentId(int shipmentId)
      {
        _shipmentId = shipmentId;
      }

      public int ShipmentId
      {
        get { return _shipmentId; }
        set
        {
          _shipmentId = value;
          // Changing the key through the property signals OnIndexChanged. The constructor sets the
          // field directly and does not signal.
          OnIndexChanged();
        }
      }

      /// <summary>
      /// Initializes a SSentMessageRow from the values in the index.
      /// </summary>
      /// <param name="baseRow">A SSentMessageRow object to initialize.</param>
      public override
      void
      UpdateRow(
        ZenreTix.CRM.Rows.TableRowBase baseRow)
      {
        ((SSentMessageRow)baseRow).ShipmentId = _shipmentId;
      }

      protected
      override
      ZenreTix.Data.SQL.Restriction
      InnerRestriction
      {
        // The restriction matches rows whose ShipmentId equals the key, and the key is passed as a
        // parameter rather than as literal text.
        get { return TableInfo.ShipmentId.Equal(ZenreTix.Data.S.Parameter(_shipmentId)); }
      }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxMessageId : SSentMessageRows.SSentMessageRowsIdx
    {
      /// <summary>
      /// Holds the message id, which is used the same way as the shipment id in IdxShipmentId.
      /// </summary>
      private int _messageId;

      public IdxMessageId(int messageId)
      {
        _messageId = messageId;
      }

      public int MessageId
      {
        get { return _messageId; }
        set
        {
          _messageId = value;
          // As with ShipmentId, only the property setter signals the change.
          OnIndexChanged();
        }
      }

      /// <summary>
      /// Initializes a SSentMessageRow from the values in the index.
      /// </summary>
      /// <param name="baseRow">A SSentMessageRow object to initialize.</param>
      public override
      void
      UpdateRow(
        ZenreTix.CRM.Rows.TableRowBase baseRow)
      {
        ((SSentMessageRow)baseRow).MessageId = _messageId;
      }

      protected
      override
      ZenreTix.Data.SQL.Restriction
      InnerRestriction
      {
        // The restriction matches rows whose MessageId equals the key, and the key is passed as a
        // parameter.
        get { return TableInfo.MessageId.Equal(ZenreTix.Data.S.Parameter(_messageId)); }
      }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxCustomerId : SSentMessageRows.SSentMessageRowsIdx
    {
      private int _customerId;

      public IdxCustomerId(int customerId)
      {
        _customerId = customerId;
      }

      public int CustomerId
      {
        get { return _customerId; }
        set
        {
          _customerId = value;
          // As with the other keys, only the setter signals the change.
          OnIndexChanged();
        }
      }

      /// <summary>
      /// Initializes a SSentMessageRow from the values in the index.
      /// </summary>
      /// <param name="baseRow">A SSentMessageRow object to initialize.</param>
      public override
      void
      UpdateRow(
        ZenreTix.CRM.Rows.TableRowBase baseRow)
      {
        ((SSentMessageRow)baseRow).CustomerId = _customerId;
      }

      protected
      override
      ZenreTix.Data.SQL.Restriction
      InnerRestriction
      {
        // The restriction matches rows whose CustomerId equals the key, and the key is passed as a
        // parameter.
        get { return TableInfo.CustomerId.Equal(ZenreTix.Data.S.Parameter(_customerId)); }
      }
    }

    /// <summary>
    /// Index for searching SSentMessage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SSentMessageRows.SSentMessageRowsIdx
    {
      /// <summary>
      /// The restriction stays null until it is set or combined, and InnerRestriction then returns
      /// null.
      /// </summary>
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
      {
        // The order-by is created at construction and has no setter, so OrderBy is never null and
        // callers add sort terms to this object.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Does nothing.
      /// </summary>
      /// <param name="row">Not used.</param>
      public override
      void
      UpdateRow(
        TableRowBase row)
      {
      }

      protected
      override
      Restriction
      InnerRestriction
      {
        get { return _restriction; }
      }

      protected
      override
      OrderBy
      InnerOrderBy
      {
        get { return _orderBy; }
      }

      public Restriction Restriction
      {
        get { return _restriction; }
        // Unlike the key setters of the Idx classes, this setter does not call OnIndexChanged.
        set { _restriction = value; }
      }

      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      public
      void
      RestrictionAnd(
        Restriction rightHandSide)
      {
        // The first combine call simply adopts rightHandSide. Later calls wrap everything built so
        // far: RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) gives ((a And b) Or c).
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }

        _restriction = _restriction.And(rightHandSide);
      }

      public
      void
      RestrictionOr(
        Restriction rightHandSide)
      {
        // This works the same way as RestrictionAnd: with nothing set, the argument becomes the
        // whole restriction.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }

        _restriction = _restriction.Or(rightHandSide);
      }
    }
  }
}
