using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.Access;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable IDE1006 // Naming Styles

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Contains the fields of the database table PaymentTypeGroupLink in the class library CRM
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class PaymentTypeGroupLinkRows : TableRowsBase
  {

    /// <summary>
    /// The index fixes which rows the collection holds and is applied to each child created through
    /// CreateChild.
    /// </summary>
    internal PaymentTypeGroupLinkRows(PaymentTypeGroupLinkRow.PaymentTypeGroupLinkRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Call whatToDo for each PaymentTypeGroupLinkRow object in this class
    /// </summary>
    /// <param name="whatToDo">The function to be called for each row in this collection</param>
    public void ForEach(Action<PaymentTypeGroupLinkRow> whatToDo)
    {
      foreach (PaymentTypeGroupLinkRow row in _innerList) 
      {
        whatToDo.Invoke(row);
      }
    }

    /// <summary>
    /// Searches for the first PaymentTypeGroupLinkRow for which condition returns true 
    /// </summary>
    /// <param name="condition">The function called to test for a condition to return true</param>
    /// <returns>A PaymentTypeGroupLinkRow object if successful; otherwise, null.</returns>
    public PaymentTypeGroupLinkRow? Find(Predicate<PaymentTypeGroupLinkRow> condition)
    {
      foreach (PaymentTypeGroupLinkRow row in _innerList) 
      {
        if (condition.Invoke(row))
          return row;
      }
      return null;
    }

    /// <summary>
    /// Searches for and retrieves every PaymentTypeGroupLinkRow for which condition returns true
    /// </summary>
    /// <param name="condition">The function called to test for a condition to return true</param>
    /// <returns>A PaymentTypeGroupLinkRows object if successful; otherwise, an empty PaymentTypeGroupLinkRows object.</returns>
    public PaymentTypeGroupLinkRows FindAll(Predicate<PaymentTypeGroupLinkRow> condition)
    {
      // CreateNew goes through ClassFactory, so the result can be a registered subclass. It holds
      // the same row objects, not copies, and an empty match gives an empty collection, never
      // null.
      PaymentTypeGroupLinkRows resRows = CreateNew();
      foreach (PaymentTypeGroupLinkRow row in _innerList) 
      {
        if (condition.Invoke(row))
          resRows.Add(row);
      }
      return resRows;
    }

    /// <summary>
    /// Hides the base CreateNew so callers get the typed collection. The cast fails if the factory
    /// returns a type unrelated to PaymentTypeGroupLinkRows.
    /// </summary>
    public static new PaymentTypeGroupLinkRows CreateNew()
    {
      return (PaymentTypeGroupLinkRows)ClassFactory.Create(typeof(PaymentTypeGroupLinkRows));
    }

    public static async Task<PaymentTypeGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToPaymentTypeGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Searches for and retrieves every PaymentTypeGroupLinkRow that has PaymentTypeId equal to parameter. 
    /// </summary>
    /// <param name="paymentTypeId">The value the PaymentTypeId must equal for the row to be retrieved.</param>
    /// <returns>A PaymentTypeGroupLinkRows object if successful; otherwise, an empty PaymentTypeGroupLinkRows object.</returns>
    public static async Task<PaymentTypeGroupLinkRows> GetFromIdxPaymentTypeIdAsync(int paymentTypeId, CancellationToken cancellationToken = default)
    {
      return await new IdxPaymentTypeId(paymentTypeId).ToPaymentTypeGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Searches for and retrieves every PaymentTypeGroupLinkRow that has GroupId equal to parameter. 
    /// </summary>
    /// <param name="groupId">The value the GroupId must equal for the row to be retrieved.</param>
    /// <returns>A PaymentTypeGroupLinkRows object if successful; otherwise, an empty PaymentTypeGroupLinkRows object.</returns>
    public static async Task<PaymentTypeGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
    {
      return await new IdxGroupId(groupId).ToPaymentTypeGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until the reader is exhausted, so the reader must be positioned before its first row.
    /// Rows already consumed are skipped.
    /// </summary>
    public static async Task<PaymentTypeGroupLinkRows> GetFromReaderAsync(SoDataReader reader, PaymentTypeGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      var result = CreateNew();
      while (await reader.ReadAsync(cancellationToken))
      {
        result.Add(PaymentTypeGroupLinkRow.GetFromReader(reader, tableInfo));
      }
      return result;
    }

    /// <summary>
    /// Initializes a new instance of the PaymentTypeGroupLink class.
    /// </summary>
    /// <returns>A PaymentTypeGroupLinkRow object if successful; otherwise, null.</returns>
    public new PaymentTypeGroupLinkRow this[int index] => (PaymentTypeGroupLinkRow)_innerList[index];

    /// <summary>
    /// Add row to collection. 
    /// </summary>
    /// <param name="row">a PaymentTypeGroupLinkRow object</param>
    /// <returns>The position into which the new row was inserted.</returns>
    public int Add(PaymentTypeGroupLinkRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Adds rows in enumeration order and returns this collection so calls can be chained.
    /// </summary>
    public PaymentTypeGroupLinkRows AddRange(IEnumerable<PaymentTypeGroupLinkRow> rows)
    {
      foreach (var row in rows)
      {
        base.Add(row);
      }
      return this;
    }

    /// <summary>
    /// Initializes a new instance of the PaymentTypeGroupLinkRow class and adds it to this collection.
    /// </summary>
    /// <returns>a new PaymentTypeGroupLinkRow object</returns>
    public PaymentTypeGroupLinkRow AddNew()
    {
      // Created through CreateChild, so when the collection has an index the new row already
      // carries the index's key values, such as PaymentTypeId or GroupId.
      var pTGLRow = (PaymentTypeGroupLinkRow)CreateChild();
      base.Add(pTGLRow);
      return pTGLRow;
    }

    /// <summary>
    /// Removes the specified row from this collection and from the database 
    /// </summary>
    /// <param name="row">a PaymentTypeGroupLinkRow</param>
    /// <exception cref="System.ArgumentException">Thrown when row isn't a PaymentTypeGroupLinkRow</exception>
    public void Remove(PaymentTypeGroupLinkRow row)
    {
      base.Remove(row);
    }

    /// <summary>
    /// Sentries are detached while the index writes its key values into the new row and are then
    /// added back. The order matters: setting those fields with sentries attached would pass
    /// through them.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      var row = (PaymentTypeGroupLinkRow)ClassFactory.Create(typeof(PaymentTypeGroupLinkRow));

      if (_idx != null)
      {
        SentryCollection sentries = RemoveSentriesFrom(row);
        _idx.UpdateRow(row);
        row.Sentries.Add(sentries);
      }

      return row;
    }

    /// <summary>
    /// Throws InvalidCastException if the inner list holds an element that is not a
    /// PaymentTypeGroupLinkRow.
    /// </summary>
    public new PaymentTypeGroupLinkRow[] ToArray()
    {
      return (PaymentTypeGroupLinkRow[])_innerList.ToArray(typeof(PaymentTypeGroupLinkRow));
    }

    /// <summary>
    /// Shows the count and at most the first five rows. With seven rows the output is "7 :", five
    /// row lines, and then "...".
    /// </summary>
    public override string ToString()
    {
      StringBuilder s = new StringBuilder();
      s.AppendFormat("{0} :", Count);
      for (int i = 0; i < Math.Min(5, Count); i++) 
      {
        s.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      }

      if (Count > 5)
        s.AppendFormat("{0}...", Environment.NewLine);
      return s.ToString();
    }

    /// <summary>
    /// Common base for the indexes below: each supplies a restriction for loading rows and writes
    /// its key into rows created under it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class PaymentTypeGroupLinkRowsIdx : PaymentTypeGroupLinkRow.PaymentTypeGroupLinkRowIdxBase
    {
      protected PaymentTypeGroupLinkRowsIdx() : base()
      {
      }
    }
  
    /// <summary>
    /// Custom index on PaymentTypeId
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxPaymentTypeId : PaymentTypeGroupLinkRowsIdx
    {
      int _paymentTypeId;

      public IdxPaymentTypeId(int paymentTypeId)
      {
        _paymentTypeId = paymentTypeId;
      }

      public int PaymentTypeId
      {
        get { return _paymentTypeId; }
        // Changing the key raises OnIndexChanged so dependents can react to the new restriction.
        set { _paymentTypeId = value; OnIndexChanged(); }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        PaymentTypeGroupLinkRow row = (PaymentTypeGroupLinkRow)baseRow;
        // Rows created under this index are linked to the indexed payment type.
        row.PaymentTypeId = _paymentTypeId;
      }

      protected override Restriction InnerRestriction => TableInfo.PaymentTypeId.Equal(S.Parameter(_paymentTypeId));
    }

    /// <summary>
    /// Custom index on GroupId
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxGroupId : PaymentTypeGroupLinkRowsIdx
    {
      int _groupId;

      public IdxGroupId(int groupId)
      {
        _groupId = groupId;
      }

      public int GroupId
      {
        get { return _groupId; }
        // Changing the key raises OnIndexChanged so dependents can react to the new restriction.
        set { _groupId = value; OnIndexChanged(); }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        PaymentTypeGroupLinkRow row = (PaymentTypeGroupLinkRow)baseRow;
        // Rows created under this index are linked to the indexed group.
        row.GroupId = _groupId;
      }

      protected override Restriction InnerRestriction => TableInfo.GroupId.Equal(S.Parameter(_groupId));
    }


    /// <summary>
    /// Represents a custom search or filter on a collection of <see cref="ZenreTix.CRM.Rows.PaymentTypeGroupLinkRow"/>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : PaymentTypeGroupLinkRowsIdx
    {
      Restriction? _restriction;
      OrderBy _orderBy;

      public CustomSearch()
      {
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// A free-form search has no single key, so new rows get no preset values.
      /// </summary>
      public override void UpdateRow(TableRowBase row) { }

      /// <summary>
      /// A null restriction adds no condition of its own.
      /// </summary>
      protected override Restriction? InnerRestriction => _restriction;
      protected override OrderBy InnerOrderBy => _orderBy;

      /// <summary>
      /// Restriction that represents the custom search.
      /// <para>Example: Data.PaymentTypeGroupLink.SomeColumn.Equals(S.Parameter(someParameter)).And(Data.PaymentTypeGroupLink.AnotherColumn.Like(S.Parameter(someOtherParameter)))</para>
      /// </summary>
      public Restriction? Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }

      /// <summary>
      /// OrderBy clause. If no orderings are defined explicitly, it returns empty orderings.
      /// </summary>
      public OrderBy OrderBy => _orderBy;

      /// <summary>
      /// AND a restriction with this restriction collection
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first restriction is taken as it is. Later ones are combined with what is already
        // there, left to right, so with And and Or mixed the result depends on call order and on
        // how And and Or group.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }
      /// <summary>
      /// OR a restriction with this restriction collection
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }
  }
}
