/*
 * Holds a typed collection of IBDD3RESTRow in the base class's _innerList. The nested index
 * classes decide which rows belong: each supplies a restriction for loading and can stamp its key
 * value onto new rows. A collection comes from CreateNew through ClassFactory, from an index, or
 * from a data reader. The constructor that takes a load handler factory loads rows at once.
 * CustomSearch lets a caller build its own restriction step by step with And and Or, and set an
 * order.
 */
using System;
using System.Text;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.CRM;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

using LorvoNo.DataDirector;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.UDT.Rows {
  public class IBDD3RESTRows : TableRowsBase {
    internal IBDD3RESTRows(IBDD3RESTRow.IBDD3RESTRowIdxBase idx) : base(idx) {
    }

    internal IBDD3RESTRows(IBDD3RESTRow.IBDD3RESTRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) {
      // Rows are loaded during construction, so the collection is already filled when this
      // constructor returns.
      RowsLoad(tableRowHandlerFactory);
    }

    public void ForEach(Action<IBDD3RESTRow> whatToDo) {
      foreach(IBDD3RESTRow row in _innerList) {
        whatToDo(row);
      }
    }

    /// <summary>
    /// Scans in list order and returns the first match. It returns null when nothing matches,
    /// including when the collection is empty.
    /// </summary>
    public IBDD3RESTRow Find(Predicate<IBDD3RESTRow> condition) {
      foreach(IBDD3RESTRow tr in _innerList)
        if(condition(tr)) return tr;
      return null;
    }

    /// <summary>
    /// Matching rows go into a fresh collection made by CreateNew in their original order. That
    /// collection is created without an index from this one.
    /// </summary>
    public IBDD3RESTRows FindAll(Predicate<IBDD3RESTRow> condition) {
      IBDD3RESTRows rows = IBDD3RESTRows.CreateNew();
      foreach(IBDD3RESTRow tr in _innerList)
        if(condition(tr)) rows.Add(tr);
      return rows;
    }

    public static IBDD3RESTRows CreateNew() {
      return (IBDD3RESTRows)ClassFactory.Create(typeof(IBDD3RESTRows));
    }

    public static IBDD3RESTRows GetFromCustomSearch(IBDD3RESTRows.CustomSearch query) {
      // Uses the conversion that the index type provides to turn the search into a collection.
      IBDD3RESTRows res = query as IBDD3RESTRow.IBDD3RESTRowIdxBase;

      return res;
    }

    public static IBDD3RESTRows GetFromIdxRegisteredAssociateId(Int32 RegisteredAssociateId) {
      return new IBDD3RESTRows.IdxRegisteredAssociateId(RegisteredAssociateId);
    }

    public static IBDD3RESTRows GetFromIdxUpdatedAssociateId(Int32 UpdatedAssociateId) {
      return new IBDD3RESTRows.IdxUpdatedAssociateId(UpdatedAssociateId);
    }

    /// <summary>
    /// Calls Read until it returns false and adds one row per record, so the reader ends up
    /// exhausted. The reader is not closed here.
    /// </summary>
    public static IBDD3RESTRows GetFromReader(SoDataReader reader, IBDD3RESTTableInfo tableInfo) {
      IBDD3RESTRows res = CreateNew();

      while(reader.Read()) {
        res.Add(IBDD3RESTRow.GetFromReader(reader, tableInfo));
      }

      return res;
    }

    public IBDD3RESTRow this[Int32 index] {
      get {
        return (IBDD3RESTRow)_innerList[index];
      }
    }

    public Int32 Add(IBDD3RESTRow row) {
      return base.Add(row);
    }

    /// <summary>
    /// Goes through CreateChild rather than constructing the row directly, so the row receives the
    /// index's key value before it joins the list.
    /// </summary>
    public IBDD3RESTRow AddNew() {
      IBDD3RESTRow row = (IBDD3RESTRow)CreateChild();
      base.Add(row);
      return row;
    }
    
    public void Remove(IBDD3RESTRow row) {
      base.Remove(row);
    }

    /// <summary>
    /// When the collection has an index, the index presets its key on the new row. For example,
    /// under IdxRegisteredAssociateId(42) the row's RegisteredAssociateId becomes 42.
    /// </summary>
    protected override TableRowBase CreateChild() {
      IBDD3RESTRow row = (IBDD3RESTRow)ClassFactory.Create(typeof(IBDD3RESTRow));

      if(_idx != null) _idx.UpdateRow(row);
      return row;
    }

    public IBDD3RESTRow[] ToArray() {
      return (IBDD3RESTRow[])_innerList.ToArray(typeof(IBDD3RESTRow));
    }

    /// <summary>
    /// With 7 rows this gives "7 :", then the first five rows each on its own line, then a line
    /// with "...".
    /// </summary>
    public override string ToString () {
      StringBuilder res = new StringBuilder();

      res.AppendFormat("{0} :", this.Count);
      for(int i = 0; i < Math.Min(5, this.Count); i++) {
        res.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
      }
      if(this.Count > 5) res.AppendFormat("{0}...", Environment.NewLine);

      return res.ToString();
    }
    public abstract class IBDD3RESTRowsIdx : IBDD3RESTRow.IBDD3RESTRowIdxBase { }
    public sealed class IdxRegisteredAssociateId : IBDD3RESTRows.IBDD3RESTRowsIdx {
      private Int32 _registered_associate_id;

      public IdxRegisteredAssociateId(Int32 RegisteredAssociateId) {
        _registered_associate_id = RegisteredAssociateId;
      }

      /// <summary>
      /// The value is stored before OnIndexChanged is called, so anything the base does in reaction
      /// sees the new value.
      /// </summary>
      public Int32 RegisteredAssociateId {
        set {
          _registered_associate_id = value;
          OnIndexChanged();
        }
        get {
          return _registered_associate_id;
        }
      }

      public override void UpdateRow(TableRowBase baseRow) {
        IBDD3RESTRow row = (IBDD3RESTRow)baseRow;

        row.RegisteredAssociateId = _registered_associate_id;
      }

      /// <summary>
      /// Matches rows whose RegisteredAssociateId equals the stored value. The value is passed as a
      /// query parameter rather than written into the SQL text.
      /// </summary>
      protected override Restriction InnerRestriction {
        get {
          Restriction restriction = null;

          restriction = TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registered_associate_id));

          return restriction;
        }
      }
    }

    public sealed class IdxUpdatedAssociateId : IBDD3RESTRows.IBDD3RESTRowsIdx {
      private Int32 _updated_associate_id;

      public IdxUpdatedAssociateId(Int32 UpdatedAssociateId) {
        _updated_associate_id = UpdatedAssociateId;
      }

      public Int32 UpdatedAssociateId {
        set {
          _updated_associate_id = value;
          OnIndexChanged();
        }
        get {
          return _updated_associate_id;
        }
      }

      public override void UpdateRow(TableRowBase baseRow) {
        IBDD3RESTRow row = (IBDD3RESTRow)baseRow;

        row.UpdatedAssociateId = _updated_associate_id;
      }

      protected override Restriction InnerRestriction {
        get {
          Restriction restriction = null;

          restriction = TableInfo.UpdatedAssociateId.Equal(S.Parameter(_updated_associate_id));

          return restriction;
        }
      }
    }

    /// <summary>
    /// UpdateRow does nothing here, so rows added under a custom search get no preset column
    /// values.
    /// </summary>
    public sealed class CustomSearch : IBDD3RESTRows.IBDD3RESTRowsIdx {
      Restriction _restriction;

      OrderBy _orderBy;

      public CustomSearch() {
        // The order-by object is created once and has no setter, so callers add sort terms to this
        // object through OrderBy.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      public override void UpdateRow(TableRowBase row)  {
      }

      protected override Restriction InnerRestriction {
        get { return _restriction; }
      }

      protected override OrderBy InnerOrderBy {
        get { return _orderBy; }
      }

      public Restriction Restriction {
        get {
          return _restriction;
        }
        // Assigning replaces the whole restriction, including anything built up by RestrictionAnd
        // or RestrictionOr.
        set {
          _restriction = value;
        }
      }

      public OrderBy OrderBy {
        get {
          return _orderBy;
        }
      }

      /// <summary>
      /// The first call just takes the argument; later calls combine it with what is already there.
      /// For example, RestrictionAnd(a) followed by RestrictionOr(b) yields a.And-free a.Or(b),
      /// i.e. the conditions are combined left to right in call order.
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
    }
  }
}
