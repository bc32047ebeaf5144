using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows {
  [ExcludeFromCodeCoverage]
  public class CustCategoryRows : TableRowsBase {
    internal CustCategoryRows(CustCategoryRow.CustCategoryRowIdxBase idx) : base(idx) {
    }

    public void ForEach(Action<CustCategoryRow> whatToDo) {
      foreach( CustCategoryRow row in _innerList )
        whatToDo(row);
    }
    /// <summary>
    /// Returns the first match in list order, or null when nothing matches, including on an empty
    /// collection.
    /// </summary>
    public CustCategoryRow Find(Predicate<CustCategoryRow> condition) {
      foreach( CustCategoryRow row in _innerList ) {
        if( condition(row) )
          return row;
      }

      return null;
    }
    public CustCategoryRows FindAll(Predicate<CustCategoryRow> condition) {
      // The result is a new collection from the factory with no index, so rows added to it later
      // get no key values stamped on them. The rows themselves are shared with this collection,
      // not copied.
      CustCategoryRows myRows = CreateNew();
      foreach( CustCategoryRow row in _innerList ) {
        if( condition(row) )
          myRows.Add(row);
      }
      return myRows;
    }

    /// <summary>
    /// Returns a new instance of the CustCategoryRows class.
    /// </summary>
    /// <returns>A new instance of the CustCategoryRows class.</returns>
    public static CustCategoryRows CreateNew() => (CustCategoryRows)ClassFactory.Create(typeof(CustCategoryRows));


    /// <summary>
    /// Asynchroneously creates a CustCategoryRows list by fetching data from database using a CustomSearch search.
    /// </summary>
    /// <param name="query">The CustomSearch query to use.</param>
    /// <param name="cancellationToken">The cancellation token to use (optional, default value: default).</param>
    /// <returns>A task that asynchroneously returns a CustCategoryRows list.</returns>
    public static async Task<CustCategoryRows> GetFromCustomSearchAsync(CustCategoryRows.CustomSearch query, CancellationToken cancellationToken = default)
        => await query.ToCustCategoryRowsAsync(cancellationToken);

    /// <summary>
    /// Asynchroneously creates a CustCategoryRows list by fetching data from database using a IdxLanguageId search.
    /// </summary>
    /// <param name="languageId">The value to use for LanguageId in the search.</param>
    /// <param name="cancellationToken">The cancellation token to use (optional, default value: default).</param>
    /// <returns>A task that asynchroneously returns a CustCategoryRows list.</returns>
    public static async Task<CustCategoryRows> GetFromIdxLanguageIdAsync(int languageId, CancellationToken cancellationToken = default) 
        => await new CustCategoryRows.IdxLanguageId(languageId).ToCustCategoryRowsAsync(cancellationToken);

    /// <summary>
    /// Asynchroneously creates a CustCategoryRows list by fetching data from database using a IdxCategoryId search.
    /// </summary>
    /// <param name="categoryId">The value to use for CategoryId in the search.</param>
    /// <param name="cancellationToken">The cancellation token to use (optional, default value: default).</param>
    /// <returns>A task that asynchroneously returns a CustCategoryRows list.</returns>
    public static async Task<CustCategoryRows> GetFromIdxCategoryIdAsync(int categoryId, CancellationToken cancellationToken = default) 
        => await new CustCategoryRows.IdxCategoryId(categoryId).ToCustCategoryRowsAsync(cancellationToken);

    /// <summary>
    /// Asynchroneously creates a CustCategoryRows list by fetching data from database using a IdxParentId search.
    /// </summary>
    /// <param name="parentId">The value to use for ParentId in the search.</param>
    /// <param name="cancellationToken">The cancellation token to use (optional, default value: default).</param>
    /// <returns>A task that asynchroneously returns a CustCategoryRows list.</returns>
    public static async Task<CustCategoryRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default) 
        => await new CustCategoryRows.IdxParentId(parentId).ToCustCategoryRowsAsync(cancellationToken);

    /// <summary>
    /// Asynchroneously creates a CustCategoryRows list by fetching data using a SoDataReader.
    /// </summary>
    /// <param name="reader">The SoDataReader object to use.</param>
    /// <param name="tableInfo">A CustCategoryTableInfo object with the data table description.</param>
    /// <param name="cancellationToken">The cancellation token to use (optional, default value: default).</param>
    /// <returns>A task that asynchroneously returns a CustCategoryRows list.</returns>
    public static async Task<CustCategoryRows> GetFromReaderAsync(SoDataReader reader, CustCategoryTableInfo tableInfo, CancellationToken cancellationToken = default) {
      // Reads until the reader is exhausted; an empty result set gives an empty collection rather
      // than null.
      CustCategoryRows result = CreateNew();

      while(await reader.ReadAsync(cancellationToken)) 
        result.Add(CustCategoryRow.GetFromReader(reader, tableInfo));

      return result;
    }

    /// <summary>
    /// Gets the element at the specified index.
    /// </summary>
    public CustCategoryRow this[int index] => (CustCategoryRow)_innerList[index];

    /// <summary>
    /// Adds a CustCategoryRow object to the collection.
    /// </summary>
    /// <param name="row">The CustCategoryRow object to add.</param>
    /// <returns>The total number of rows in the CustCategoryRows object.</returns>
    public int Add(CustCategoryRow row) => base.Add(row);
    /// <summary>
    /// Adds a collection of CustCategoryRow objects to the collection.
    /// </summary>
    /// <param name="rows">The CustCategoryRow objects to add.</param>
    /// <returns>The CustCategoryRows object containing the added CustCategoryRow objects.</returns>
    public CustCategoryRows AddRange(IEnumerable<CustCategoryRow> rows) {
      // Rows are added as given, with no duplicate check and no index values applied, and this
      // collection is returned so calls can be chained.
      foreach( var row in rows ) 
        base.Add(row);

      return this;
    }
    /// <summary>
    /// Creates a new CustCategoryRow object and adds it to the collection.
    /// </summary>
    /// <returns>A CustCategoryRow object.</returns>
    public CustCategoryRow AddNew() {
      // CreateChild applies the index key before the row is added, so the row already carries it
      // when it joins the list.
      var result = (CustCategoryRow)CreateChild();
      base.Add(result);
      return result;
    }

    /// <summary>
    /// Removes the CustCategoryRow object from the collection.
    /// </summary>
    /// <param name="row">The CustCategoryRow object to remove from the collection.</param>
    public void Remove(CustCategoryRow row) => base.Remove(row);

    /// <summary>
    /// The index stamps its key value onto the new row, for example LanguageId for IdxLanguageId,
    /// so rows made through AddNew match the collection's search. The sentries are removed before
    /// that update and added back afterwards, so setting those key fields does not go through them.
    /// </summary>
    protected override TableRowBase CreateChild() {
      CustCategoryRow row = (CustCategoryRow)ClassFactory.Create(typeof(CustCategoryRow));

      if( _idx != null ) {
        SentryCollection tmp = RemoveSentriesFrom(row);
        _idx.UpdateRow(row);
        row.Sentries.Add(tmp);
      }

      return row;
    }

    /// <summary>
    /// Copies the elements to a new array.
    /// </summary>
    /// <returns>An array containing copies of the elements of innerList.</returns>
    public CustCategoryRow[] ToArray() => (CustCategoryRow[])_innerList.ToArray(typeof(CustCategoryRow));

    /// <summary>
    /// Creates a string describing this instance.
    /// </summary>
    /// <returns>A string describing this instance.</returns>
    public override string ToString() {
      StringBuilder text = new StringBuilder();

      text.AppendFormat("{0} :", Count);
      // Shows the count and then at most the first five rows, adding an ellipsis line when there
      // are more. Example: 8 rows print "8 :" followed by five rows and "...".
      for( int row = 0; row < Math.Min(5, Count); row++ ) {
        text.AppendFormat("{0}{1}", Environment.NewLine, this[row].ToString());
      }
      if( Count > 5 )
        text.AppendFormat("{0}...", Environment.NewLine);
      return text.ToString();
    }

    /// <summary>
    /// Abstract base class for specialised index
    /// for collections rows of type CustCategoryRow
    /// </summary>
    /// <remarks>
    /// This is here only to access the inner protected
    /// constructors of the index, and it could just as well
    /// have been made internal or public.
    /// 
    /// It has no other purpose and shall not be deleted,
    /// or renamed.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public abstract class CustCategoryRowsIdx : CustCategoryRow.CustCategoryRowIdxBase {

      /// <summary>
      /// Must be overridden to protect
      /// the default constructor from
      /// being used.
      /// </summary>
      protected CustCategoryRowsIdx() {
      }
    }

    /// <summary>
    /// Class used to create a index of type 
    /// CustCategoryRows, which is based on the 
    /// columns/fields LanguageId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxLanguageId : CustCategoryRows.CustCategoryRowsIdx {

      /// <summary>
      /// Initializes a new instance of the CustCategoryRows+IdxLanguageId class.
      /// </summary>
      /// <param name="languageId">Initial value for LanguageId</param>
      /// <remarks>
      /// This index is based on the fields LanguageId.
      /// The other indexed fields can be accessed using
      /// properties of the same name.
      /// </remarks>
      public IdxLanguageId(int languageId) {
      _languageId = languageId;
      }

      /// <summary>
      /// Gets or sets the current value indexed for the LanguageId field.
      /// </summary>
      /// <value>A valid languageId for a category.</value>
      /// <remarks>Setting this property initiates the OnIndexChanged method.</remarks>
      public int LanguageId {
        get { return _languageId; }
        set {
          // The field is set before OnIndexChanged is raised, so handlers see the new LanguageId.
          _languageId = value;
          OnIndexChanged();
        }
      }
      private int _languageId;

      /// <summary>
      /// Writes this index's key into the row so a new row belongs to the same LanguageId group the
      /// index searches.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow) {
        ((CustCategoryRow)baseRow).LanguageId = _languageId;
      }


      /// <summary>
      /// The search is an equality match on the parameterised LanguageId value.
      /// </summary>
      protected override Restriction InnerRestriction => TableInfo.LanguageId.Equal(S.Parameter(_languageId));
    }
    /// <summary>
    /// Class used to create a index of type 
    /// CustCategoryRows, which is based on the 
    /// columns/fields CategoryId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxCategoryId : CustCategoryRows.CustCategoryRowsIdx {

      /// <summary>
      /// Initializes a new instance of the CustCategoryRows+IdxCategoryId class.
      /// </summary>
      /// <param name="categoryId">Initial value for CategoryId</param>
      /// <remarks>
      /// This index is based on the fields CategoryId.
      /// The other indexed fields can be accessed using
      /// properties of the same name.
      /// </remarks>
      public IdxCategoryId(int categoryId) {
      _categoryId = categoryId;
      }

      /// <summary>
      /// Gets or sets the current value indexed for the CategoryId field.
      /// </summary>
      /// <value>A valid categoryid for the CUO_CUSTOMER_CATEGORIES table.</value>
      /// <remarks>Setting this property initiates the OnIndexChanged method.</remarks>
      public int CategoryId {
        get { return _categoryId; }
        set {
          // The field is set before OnIndexChanged is raised, so handlers see the new CategoryId.
          _categoryId = value;
          OnIndexChanged();
        }
      }
      private int _categoryId;

      public override void UpdateRow(TableRowBase baseRow) {
        ((CustCategoryRow)baseRow).CategoryId = _categoryId;
      }


      protected override Restriction InnerRestriction => TableInfo.CategoryId.Equal(S.Parameter(_categoryId));
    }
    /// <summary>
    /// Class used to create a index of type 
    /// CustCategoryRows, which is based on the 
    /// columns/fields ParentId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxParentId : CustCategoryRows.CustCategoryRowsIdx {

      /// <summary>
      /// Initializes a new instance of the CustCategoryRows+IdxParentId class.
      /// </summary>
      /// <param name="parentId">Initial value for ParentId</param>
      /// <remarks>
      /// This index is based on the fields ParentId.
      /// The other indexed fields can be accessed using
      /// properties of the same name.
      /// </remarks>
      public IdxParentId(int parentId) {
      _parentId = parentId;
      }

      /// <summary>
      /// Gets or sets the current value indexed for the ParentId field.
      /// </summary>
      /// <value>The ID of the parent if this is a sub category</value>
      /// <remarks>Setting this property initiates the OnIndexChanged method.</remarks>
      public int ParentId {
        get { return _parentId; }
        set {
          // The field is set before OnIndexChanged is raised, so handlers see the new ParentId.
          _parentId = value;
          OnIndexChanged();
        }
      }
      private int _parentId;

      public override void UpdateRow(TableRowBase baseRow) {
        ((CustCategoryRow)baseRow).ParentId = _parentId;
      }


      protected override Restriction InnerRestriction => TableInfo.ParentId.Equal(S.Parameter(_parentId));
    }

    /// <summary>
    /// Class used to create generate a special custom index of type 
    /// CustCategoryRows based on the columns/fields of the CustCategoryTableInfo class.
    /// </summary>
    /// <remarks>Warning: not designed to be used in any sort of cache solution, since it is a special search</remarks>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : CustCategoryRows.CustCategoryRowsIdx {
      private Restriction _restriction;
      private OrderBy _orderBy;

      /// <summary>
      /// Initializes a new instance of the CustCategoryRows+CustomSearch class.
      /// </summary>
      public CustomSearch() {
        // The order by is created once and exposed read-only, so callers add sort columns to this
        // instance rather than replacing it.
        _orderBy = PrivateSelect.CreateOrderBy(); 
      }

      /// <summary>
      /// Left empty because a free-form restriction has no single key value to copy onto a new row.
      /// </summary>
      public override void UpdateRow(TableRowBase row) {
      }

      /// <summary>
      /// Stays null until a restriction is set or added, so a fresh CustomSearch carries no
      /// restriction of its own.
      /// </summary>
      protected override Restriction InnerRestriction => _restriction;

      protected override OrderBy InnerOrderBy => _orderBy; 

      /// <summary>
      /// Gets or sets the restriction to use in the search.
      /// </summary>
      public Restriction Restriction {
        get { return _restriction; }
        set { _restriction = value; }
      }

      /// <summary>
      /// Gets the order by to use in the search. All TableInfo.Columns can be used.
      /// </summary>
      public OrderBy OrderBy => _orderBy;

      /// <summary>
      /// Method to add a new restriction to a CustomSearch and default AND to the concatenation
      /// </summary>
      /// <param name="rightHandSide">Restriction that represents the new expression</param>
      public void RestrictionAnd(Restriction rightHandSide) {
        // The first call just stores the restriction. Later calls wrap the accumulated expression,
        // so A, B, C give ((A and B) and C); mixing in RestrictionOr groups from the left in call
        // order.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Method to add a new restriction to a CustomSearch and default OR to the concatenation
      /// </summary>
      /// <param name="rightHandSide">Restriction that represents the new expression</param>
      public void RestrictionOr(Restriction rightHandSide) {

        // Same left-to-right grouping as RestrictionAnd: And(A, B) followed by Or(C) gives ((A and
        // B) or C).
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }
  }
}
