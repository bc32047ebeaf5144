/*
 * Holds a typed list of ReasonStalledGroupLink rows and loads such lists from the database. The
 * static GetFrom methods build an index object (IdxReasonStalledId, IdxGroupId or CustomSearch)
 * and let it run its select, or fill a new rowset from a reader. Each index supplies the
 * restriction for that select and, through UpdateRow, writes its key onto rows that AddNew
 * creates. The typed members wrap the base class's untyped _innerList with casts to
 * ReasonStalledGroupLinkRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Encapsulates a rowset of ReasonStalledGroupLink table rows. ReasonStalledGroupLinkRows 
  /// can generate collections of rows based on the value of the indices passed in the constructor.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ReasonStalledGroupLinkRows : TableRowsBase
  {
    /// <summary>
    /// The index goes to the base class, which holds it as _idx; CreateChild later uses it to set
    /// key values on new rows.
    /// </summary>
    internal ReasonStalledGroupLinkRows(ReasonStalledGroupLinkRow.ReasonStalledGroupLinkRowIdxBase idx) : base(idx)
    {
    }
    public void ForEach(Action<ReasonStalledGroupLinkRow> whatToDo)
    {
      foreach (ReasonStalledGroupLinkRow aRow in _innerList)
      {
        whatToDo(aRow);
      }
    }
    /// <summary>
    /// Scans in list order and returns the first match, or null when nothing matches or the rowset
    /// is empty.
    /// </summary>
    public ReasonStalledGroupLinkRow Find(Predicate<ReasonStalledGroupLinkRow> condition)
    {
      foreach (ReasonStalledGroupLinkRow aRow in _innerList)
      {
        if (condition(aRow))
          return aRow;
      }
      return null;
    }
    /// <summary>
    /// Matching rows go into a separate rowset from CreateNew, so this rowset keeps all its rows.
    /// </summary>
    public ReasonStalledGroupLinkRows FindAll(Predicate<ReasonStalledGroupLinkRow> condition)
    {
      ReasonStalledGroupLinkRows newRset = CreateNew();
      foreach (ReasonStalledGroupLinkRow aRow in _innerList)
      {
        if (condition(aRow))
          newRset.Add(aRow);
      }
      return newRset;
    }
    /// <summary>
    /// Built through ClassFactory rather than the internal constructor; FindAll and
    /// GetFromReaderAsync both get their result rowsets here.
    /// </summary>
    public static ReasonStalledGroupLinkRows CreateNew()
    {
      return (ReasonStalledGroupLinkRows)ClassFactory.Create(typeof(ReasonStalledGroupLinkRows));
    }

    public static async Task<ReasonStalledGroupLinkRows> GetFromCustomSearchAsync(ReasonStalledGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToReasonStalledGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Returns every row whose ReasonStalledId column equals the argument, as the index's
    /// InnerRestriction defines.
    /// </summary>
    public static async Task<ReasonStalledGroupLinkRows> GetFromIdxReasonStalledIdAsync(int reasonStalledId, CancellationToken cancellationToken = default)
    {
      return await new ReasonStalledGroupLinkRows.IdxReasonStalledId(reasonStalledId).ToReasonStalledGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<ReasonStalledGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
    {
      return await new ReasonStalledGroupLinkRows.IdxGroupId(groupId).ToReasonStalledGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until ReadAsync returns false, turning each record into a row with the given table
    /// info; the reader is not closed here.
    /// </summary>
    public static async Task<ReasonStalledGroupLinkRows> GetFromReaderAsync(SoDataReader reader, ReasonStalledGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      ReasonStalledGroupLinkRows result = CreateNew();
      while (await reader.ReadAsync(cancellationToken))
      {
        result.Add(ReasonStalledGroupLinkRow.GetFromReader(reader, tableInfo));
      }
      return result;
    }

    /// <summary>
    /// Help the compiler figure out types.
    /// </summary>
    public ReasonStalledGroupLinkRow this[int index]
    {
      get
      {
        return (ReasonStalledGroupLinkRow)_innerList[index];
      }
    }
    public int Add(ReasonStalledGroupLinkRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Rows are added in enumeration order, and the same rowset is returned so calls can be
    /// chained.
    /// </summary>
    public ReasonStalledGroupLinkRows AddRange(IEnumerable<ReasonStalledGroupLinkRow> rows)
    {
      foreach (var row in rows)
        this.Add(row);
      return this;
    }

    /// <summary>
    /// The row comes from CreateChild, so it already carries the index's key value when it is
    /// added.
    /// </summary>
    public ReasonStalledGroupLinkRow AddNew()
    {
      var row = (ReasonStalledGroupLinkRow)CreateChild();
      this.Add(row);
      return row;
    }
    public void Remove(ReasonStalledGroupLinkRow row)
    {
      base.Remove(row);
    }
    /// <summary>
    /// With an index, the row's sentries are taken off, the index writes its key value, and the
    /// sentries are attached again, so the key is set while no sentries are on the row. Without an
    /// index the row is returned as the factory made it.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      ReasonStalledGroupLinkRow result = (ReasonStalledGroupLinkRow)ClassFactory.Create(typeof(ReasonStalledGroupLinkRow));
      if (_idx != null)
      {
        SentryCollection sentries = RemoveSentriesFrom(result);
        _idx.UpdateRow(result);
        result.Sentries.Add(sentries);
      }
      return result;
    }
    /// <summary>
    /// Create a strongly typed array for use with foreach loops.
    /// </summary>
    public ReasonStalledGroupLinkRow[] ToArray()
    {
      return (ReasonStalledGroupLinkRow[])_innerList.ToArray(typeof(ReasonStalledGroupLinkRow));
    }

    /// <summary>
    /// Shows the count and at most five rows; with 7 rows the result is "7 :", five row lines, then
    /// a "..." line.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat("{0} :", this.Count);
      for (int i = 0; i < Math.Min(5, this.Count); i++)
      {
        sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      }
      if (Count > 5)
        sb.AppendFormat("{0}...", Environment.NewLine);
      return sb.ToString();
    }

    /// <summary>
    /// Shared base for the three index types, so each can be passed where a
    /// ReasonStalledGroupLinkRowIdxBase is expected.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ReasonStalledGroupLinkRowsIdx : ReasonStalledGroupLinkRow.ReasonStalledGroupLinkRowIdxBase
    {
      protected ReasonStalledGroupLinkRowsIdx() : base()
      {
      }
    }

    /// <summary>
    /// Generates a collection of ReasonStalledGroupLinkRow rows based on the ReasonStalledId idx.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxReasonStalledId : ReasonStalledGroupLinkRowsIdx
    {
      private int _reasonStalledId;
      public IdxReasonStalledId(int reasonStalledId) : base()
      {
        _reasonStalledId = reasonStalledId;
      }
      public int ReasonStalledId
      {
        get
        {
          return _reasonStalledId;
        }
        set
        {
          _reasonStalledId = value;
          // Setting the key notifies the base index through OnIndexChanged.
          base.OnIndexChanged();
        }
      }
      /// <summary>
      /// The cast throws InvalidCastException if a row of another type is passed.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((ReasonStalledGroupLinkRow)baseRow).ReasonStalledId = _reasonStalledId;
      }
      protected override Restriction InnerRestriction
      {
        get
        {
          // Produces a ReasonStalledId = parameter restriction, so the key goes to the database as
          // a parameter value.
          return TableInfo.ReasonStalledId.Equal(S.Parameter(_reasonStalledId));
        }
      }
    }

    /// <summary>
    /// Generates a collection of ReasonStalledGroupLinkRow rows based on the GroupId idx.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxGroupId : ReasonStalledGroupLinkRowsIdx
    {
      private int _groupId;
      public IdxGroupId(int groupId) : base()
      {
        _groupId = groupId;
      }
      public int GroupId
      {
        get
        {
          return _groupId;
        }
        set
        {
          _groupId = value;
          base.OnIndexChanged();
        }
      }
      /// <summary>
      /// Copies the index's group id onto a new row, as IdxReasonStalledId does with its own key.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((ReasonStalledGroupLinkRow)baseRow).GroupId = _groupId;
      }
      protected override Restriction InnerRestriction
      {
        get
        {
          return TableInfo.GroupId.Equal(S.Parameter(_groupId));
        }
      }
    }

    /// <summary>
    /// Dynamically create a select.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ReasonStalledGroupLinkRowsIdx
    {
      /// <summary>
      /// Stays null until Restriction, RestrictionAnd or RestrictionOr sets it.
      /// </summary>
      private Restriction _restriction;
      private OrderBy _orderBy;
      public CustomSearch()
      {
        // Created once; the OrderBy property has no setter, so callers add sort terms to this
        // instance.
        _orderBy = PrivateSelect.CreateOrderBy();
      }
      /// <summary>
      /// A custom search has no single key to write, so rows from AddNew keep their factory values.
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
      public Restriction Restriction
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
      public OrderBy OrderBy
      {
        get
        {
          return _orderBy;
        }
      }
     	/// <summary>
     	/// The first call with no restriction just takes the right-hand side; RestrictionAnd(a)
     	/// then RestrictionAnd(b) yields a.And(b).
     	/// </summary>
     	public void RestrictionAnd(Restriction rightHandSide)
			{
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
  		/// <summary>
  		/// Terms combine left to right: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
  		/// builds (a Or b) And c.
  		/// </summary>
  		public void RestrictionOr(Restriction rightHandSide)
		  {
			  if ( _restriction == null )
			  {
				  _restriction = rightHandSide;
			  }
			  else
			  {
				  _restriction = _restriction.Or(rightHandSide);
			  }
		    }
    }
  }
}
