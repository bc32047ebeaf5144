using System;
using System.Collections;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using static ZenreTix.Data.S;
using AlwaysInline = System.Runtime.CompilerServices.MethodImplAttribute;
using MII = System.Runtime.CompilerServices.MethodImplOptions;


namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Static container class for Idx filters.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public partial class InvoiceSumRows : TableRowsBase
  {
    #region private helpers


    #region constructors

    /// <summary>For internal use only.</summary>
    internal InvoiceSumRows(InvoiceSumRow.InvoiceSumRowIdxBase idx) : base(idx)
    {
    }
    #endregion

    #endregion

    #region abstract Idx class
    /// <summary>
    /// Abstract base class for all idx classes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class InvoiceSumRowsIdx : InvoiceSumRow.InvoiceSumRowIdxBase
    {
      /// <summary>dummy protected constructor for doc. generation</summary>
      protected InvoiceSumRowsIdx()
      {
      }
    }

    #endregion

  #region static methods
    /// <summary>
    /// Performs the specified action on each row in the collection.
    /// </summary>
    public void ForEach(Action<InvoiceSumRow> whatToDo)
    {
      // Iterates the underlying list, so adding or removing rows inside the action will typically
      // throw from the enumerator.
      foreach (InvoiceSumRow row in _innerList)
        whatToDo(row);
    }

    /// <summary>
    /// Returns the first row in the collection that matches the condition.
    /// </summary>
    public InvoiceSumRow Find(Predicate<InvoiceSumRow> condition)
    {
      foreach (InvoiceSumRow row in _innerList)
        if (condition(row))
          return row;

      // Null means no row matched, including on an empty collection.
      return null;
    }

    /// <summary>
    /// Returns all rows in the collection that matches the condition.
    /// </summary>
    public InvoiceSumRows FindAll(Predicate<InvoiceSumRow> condition)
    {
      // The result is built through CreateNew, not the Idx constructor, so it carries no Idx and
      // AddNew on it sets no indexed values.
      InvoiceSumRows res = CreateNew();
      foreach (InvoiceSumRow row in _innerList)
        if (condition(row))
          res.Add(row);

      return res;
    }

    /// <summary>
    /// Creates a new empty collection. For internal use only.
    /// </summary>
    public new static InvoiceSumRows CreateNew()
    {
      // Built through ClassFactory, not the constructor, so a registered subtype can replace this
      // class; the cast fails if the factory returns another type.
      return (InvoiceSumRows)ClassFactory.Create(typeof(InvoiceSumRows));
    }
    #endregion
    #region filter class IdxLoginId
  /// <summary>
  /// Idx class representing a specific Idx.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public sealed class IdxLoginId : InvoiceSumRowsIdx
  {
    /// <summary>
    /// Takes all constraint parameters as arguments.
    /// </summary>
    public IdxLoginId(int loginId)
    {
      _loginId = loginId;
    }

    int _loginId;
    /// <summary>
    /// The value of loginId.
    /// </summary>
    public int LoginId
    {
      get 
      { 
        return _loginId; 
      }
      set 
      { 
        _loginId = value;
        // Changing the indexed value notifies the base so that dependent state is refreshed.
        OnIndexChanged();
      }
    }

    /// <summary>Update a row from the indexed values. For internal use only.</summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      InvoiceSumRow row = (InvoiceSumRow)baseRow;
      // Rows created under this Idx get the filter value preset, so new rows fall inside the same
      // restriction.
      row.LoginId = _loginId;
    }

    /// <summary>For internal use only. Do not call.</summary>
    protected override Restriction InnerRestriction 
    {
      [AlwaysInline(MII.AggressiveInlining)]
      get
      {
        // The value is sent as a parameter, not inlined into the SQL text.
        return TableInfo.LoginId.Equal(Parameter(_loginId));
      }
    }
  }
  #endregion // class IdxLoginId

  #region static methods
    /// <summary>
    /// Loads a new collection with one row per row in the table with the specified index.
    /// </summary>
    public async static Task<InvoiceSumRows> GetFromIdxLoginIdAsync(int loginId, System.Threading.CancellationToken cancellationToken = default)
    {
      IdxLoginId idx = new IdxLoginId(loginId);
      return await idx.ToInvoiceSumRowsAsync(cancellationToken);
    }
    #endregion
    #region filter class IdxCustomerId
  /// <summary>
  /// Idx class representing a specific Idx.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public sealed class IdxCustomerId : InvoiceSumRowsIdx
  {
    /// <summary>
    /// Takes all constraint parameters as arguments.
    /// </summary>
    public IdxCustomerId(int customerId)
    {
      _customerId = customerId;
    }

    int _customerId;
    /// <summary>
    /// The value of customerId.
    /// </summary>
    public int CustomerId
    {
      get 
      { 
        return _customerId; 
      }
      set 
      { 
        _customerId = value;
        OnIndexChanged();
      }
    }

    /// <summary>Update a row from the indexed values. For internal use only.</summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      InvoiceSumRow row = (InvoiceSumRow)baseRow;
      row.CustomerId = _customerId;
    }

    /// <summary>For internal use only. Do not call.</summary>
    protected override Restriction InnerRestriction 
    {
      [AlwaysInline(MII.AggressiveInlining)]
      get
      {
        return TableInfo.CustomerId.Equal(Parameter(_customerId));
      }
    }
  }
  #endregion // class IdxCustomerId

  #region static methods
    /// <summary>
    /// Loads a new collection with one row per row in the table with the specified index.
    /// </summary>
    public async static Task<InvoiceSumRows> GetFromIdxCustomerIdAsync(int customerId, System.Threading.CancellationToken cancellationToken = default)
    {
      IdxCustomerId idx = new IdxCustomerId(customerId);
      return await idx.ToInvoiceSumRowsAsync(cancellationToken);
    }
    #endregion
    #region filter class IdxCompanyId
  /// <summary>
  /// Idx class representing a specific Idx.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public sealed class IdxCompanyId : InvoiceSumRowsIdx
  {
    /// <summary>
    /// Takes all constraint parameters as arguments.
    /// </summary>
    public IdxCompanyId(int companyId)
    {
      _companyId = companyId;
    }

    int _companyId;
    /// <summary>
    /// The value of companyId.
    /// </summary>
    public int CompanyId
    {
      get 
      { 
        return _companyId; 
      }
      set 
      { 
        _companyId = value;
        OnIndexChanged();
      }
    }

    /// <summary>Update a row from the indexed values. For internal use only.</summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      InvoiceSumRow row = (InvoiceSumRow)baseRow;
      row.CompanyId = _companyId;
    }

    /// <summary>For internal use only. Do not call.</summary>
    protected override Restriction InnerRestriction 
    {
      [AlwaysInline(MII.AggressiveInlining)]
      get
      {
        return TableInfo.CompanyId.Equal(Parameter(_companyId));
      }
    }
  }
  #endregion // class IdxCompanyId

  #region static methods
    /// <summary>
    /// Loads a new collection with one row per row in the table with the specified index.
    /// </summary>
    public async static Task<InvoiceSumRows> GetFromIdxCompanyIdAsync(int companyId, System.Threading.CancellationToken cancellationToken = default)
    {
      IdxCompanyId idx = new IdxCompanyId(companyId);
      return await idx.ToInvoiceSumRowsAsync(cancellationToken);
    }
    #endregion

    #region CustomSearch class
  /// <summary>
  /// Idx class representing the CustomSearch idx.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public sealed class CustomSearch : InvoiceSumRowsIdx
  {
    /// <summary>
    /// Null means no restriction, and the search then matches every row.
    /// </summary>
    private Restriction _restriction;
    private OrderBy _orderBy;

    /// <summary>no arg constructor</summary>
    public CustomSearch()
    {
      // Created eagerly so OrderBy is never null and callers can add sort terms straight away.
      _orderBy = PrivateSelect.CreateOrderBy();
    }

    /// <summary>For internal use only. Do not call.</summary>
    public override void UpdateRow(TableRowBase row)
    {
    }

    /// <summary>For internal use only. Do not call.</summary>
    protected override Restriction InnerRestriction 
    {
      get { return _restriction; }
    }

    /// <summary>For internal use only. Do not call.</summary>
    protected override OrderBy InnerOrderBy 
    {
      get { return _orderBy; }
    }

    /// <summary>
    /// The restriction that shall constrain the resultset. Pass null to remove a restriction.
    /// </summary>
    public Restriction Restriction
    {
      get { return _restriction; }
      set { _restriction = value; }
    }

    /// <summary>
    /// Returns the ordering of the result. To clear, check and use AddChange()
    /// directly on the OrderBy-object returned.
    /// </summary>
    public OrderBy OrderBy
    {
      [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Content)]
      get { return _orderBy; }
    }

    /// <summary>
    /// AND's (<see href="http://msdn.microsoft.com/en-us/library/o0tc8ffd.aspx">Restriction.And</see>)
    /// the rhs with the current restriction. If no restriction is currently defined,
    /// rhs will become the new restriction.
    /// </summary>
    public void RestrictionAnd(Restriction rightHandSide)
    {
      // The first call only stores rightHandSide. Later calls combine onto the growing expression
      // in call order, so mixing And and Or nests left to right. For example, And(a), Or(b),
      // And(c) gives ((a OR b) AND c).
      if (_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.And(rightHandSide);
    }

    /// <summary>
    /// OR's (<see href="http://msdn.microsoft.com/en-us/library/2itsakts.aspx">Restriction.Or</see>) 
    /// the rhs with the current restriction. If no restriction is currently defined,
    /// rhs will become the new restriction.
    /// </summary>
    public void RestrictionOr(Restriction rightHandSide)
    {
      if (_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.Or(rightHandSide);
    }
  }
  #endregion // CustomSearch

  #region static methods
    /// <summary>
    /// Loads a new collection with one row per row in the table with the specified index.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public async static Task<InvoiceSumRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
      return await query.ToInvoiceSumRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Loads the collection with data from a select query. For internal use only.
    /// </summary>
    public async static Task<InvoiceSumRows> GetFromReaderAsync(SoDataReader reader, InvoiceSumTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {
      InvoiceSumRows result = InvoiceSumRows.CreateNew();
      // Reads until the reader is exhausted, and an empty result gives an empty collection rather
      // than null. The reader is not closed here, so the caller owns it.
      while (await reader.ReadAsync(cancellationToken))
        result.Add(InvoiceSumRow.GetFromReader(reader, tableInfo));

      return result;
    }
    #endregion

    #region List

    /// <summary>
    /// Returns a strongly typed item in the collection.
    /// </summary>
    public new InvoiceSumRow this[int index]
    {
      get
      {
          return (InvoiceSumRow)_innerList[index];
      }
    }

    /// <summary>
    /// Adds a row to the collection.
    /// </summary>
    public int Add(InvoiceSumRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Adds all rows from a collection
    /// </summary>
    public InvoiceSumRows AddRange(System.Collections.Generic.IEnumerable<InvoiceSumRow> rows)
    {
      foreach (InvoiceSumRow row in rows)
        base.Add(row);

      return this;
    }

    /// <summary>
    /// Adds a blank row to the collections.
    /// </summary>
    public InvoiceSumRow AddNew()
    {
      // Goes through CreateChild, so the new row is prefilled from this collection's Idx before it
      // is added.
      InvoiceSumRow row = (InvoiceSumRow)CreateChild();
      base.Add(row);
      return row;
    }

    /// <summary>
    /// Removes a specific row from the collection.
    /// </summary>
    public void Remove(InvoiceSumRow row)
    {
      base.Remove(row);
    }

    /// <summary>
    /// Internal factory method for TableRowsBase.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      InvoiceSumRow row = (InvoiceSumRow)ClassFactory.Create(typeof(InvoiceSumRow));
      
      // Collections with no Idx, such as those from CreateNew, return a plain factory-made row.
      if (_idx != null)
      {
        // move sentries to new row
        var sentries = RemoveSentriesFrom(row);

        // update values in the new row according to the Idx restriction
        _idx.UpdateRow(row);

        // merge the saved sentries into the new row
        row.Sentries.Add(sentries);
      }
      
      return row;
    }

    /// <summary>
    /// Creates a new strongly-typed array and copies the rows from the collection into it.
    /// </summary>
    public InvoiceSumRow[] ToArray() 
    {
      // Throws InvalidCastException if any element is not an InvoiceSumRow, since
      // ArrayList.ToArray(Type) copies into a typed array.
      return (InvoiceSumRow[]) _innerList.ToArray(typeof(InvoiceSumRow));
    }
    #endregion


    #region Dump
    /// <summary>
    /// Converts the rows into a human-readable string.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat("{0} :", Count);
      // Only the first five rows are listed, to keep the output short. With 8 rows the text is "8
      // :", five rows, then "...".
      for (int i = 0; i < System.Math.Min(5, Count); ++i)
        sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
      
      if (Count > 5)
        sb.AppendFormat("{0}...", Environment.NewLine);

      return sb.ToString();
    }
    #endregion
  }  
}
