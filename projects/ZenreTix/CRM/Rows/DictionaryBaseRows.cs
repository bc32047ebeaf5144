/*
 * Holds DictionaryBaseRow objects in the base class's untyped inner list and exposes them with
 * typed indexing, adding, searching and iteration. Rows arrive in one of three ways.
 * GetFromReaderAsync builds one row per record from a reader. GetFromCustomSearchAsync hands a
 * CustomSearch to its ToDictionaryBaseRowsAsync. AddNew goes through CreateChild, where the
 * collection's index object fills in values on the new row. CustomSearch carries the restriction
 * and ordering that the base class reads through InnerRestriction and InnerOrderBy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class DictionaryBaseRows: TableRowsBase
{
    #region Constructor

    internal DictionaryBaseRows(DictionaryBaseRow.DictionaryBaseRowIdxBase idx)
        : base(idx)
    {
    }
    #endregion

    #region Methods

    public void ForEach(Action<DictionaryBaseRow> whatToDo)
    {
        foreach (DictionaryBaseRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first row in list order that the condition accepts, or null when none does or
    /// the list is empty.
    /// </summary>
    public DictionaryBaseRow Find(Predicate<DictionaryBaseRow> condition)
    {
        foreach (DictionaryBaseRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>
    /// Matching rows are added by reference to a fresh collection from CreateNew, so both
    /// collections share the same row objects.
    /// </summary>
    public DictionaryBaseRows FindAll(Predicate<DictionaryBaseRow> condition)
    {
        DictionaryBaseRows resultRows = CreateNew();
        foreach (DictionaryBaseRow row in _innerList)
        {
            if (condition(row))
            {
                resultRows.Add(row);
            }
        }
        return resultRows;
    }
    #endregion

    #region Create

    public static DictionaryBaseRows CreateNew()
    {
        // The instance comes from ClassFactory rather than the internal constructor, and is cast
        // back to this type.
        return (DictionaryBaseRows)ClassFactory.Create(typeof(DictionaryBaseRows));
    }
    #endregion


    #region Read

    public static async Task<DictionaryBaseRows> GetFromCustomSearchAsync(DictionaryBaseRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
        return await query.ToDictionaryBaseRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until ReadAsync reports no more records and builds each row from the current record
    /// using tableInfo. The reader is left at its end rather than closed here.
    /// </summary>
    public static async Task<DictionaryBaseRows> GetFromReaderAsync(SoDataReader reader, DictionaryBaseTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
    {
        DictionaryBaseRows result = DictionaryBaseRows.CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(DictionaryBaseRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    [ExcludeFromCodeCoverage]
    public abstract class DictionaryBaseRowsIdx : DictionaryBaseRow.DictionaryBaseRowIdxBase
    {
    }
    [ExcludeFromCodeCoverage]
	public sealed class CustomSearch : DictionaryBaseRows.DictionaryBaseRowsIdx
	{
		/// <summary>
		/// Null means no filter yet; RestrictionAnd and RestrictionOr start from this state.
		/// </summary>
		private Restriction _restriction = null;
		private OrderBy _orderBy = null;

		public CustomSearch()
		{
			// The OrderBy is created up front because the OrderBy property has no setter, so
			// callers add sort terms to this instance.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Left empty, so rows created by a collection that uses this search as its index get no
		/// values written into them.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		public Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		protected override Restriction InnerRestriction { get { return _restriction; } }

		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		protected override OrderBy InnerOrderBy { get { return _orderBy; } }

		/// <summary>
		/// The first call adopts rightHandSide as the restriction, and later calls combine with
		/// And, so RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.And(rightHandSide);
			}
		}
		/// <summary>
		/// Calls combine left to right: RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c)
		/// yields (a.And(b)).Or(c).
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}

    #endregion

    #region Other

    /// <summary>
    /// Hides the base indexer to return the typed row straight from the inner list.
    /// </summary>
    public new DictionaryBaseRow this[int index]
    {
        get
        {
            return (DictionaryBaseRow)_innerList[index];
        }
    }

    public int Add(DictionaryBaseRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this collection so calls can be chained.
    /// </summary>
    public DictionaryBaseRows AddRange(IEnumerable<DictionaryBaseRow> rows)
    {
        foreach (DictionaryBaseRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    public DictionaryBaseRow AddNew()
    {
        // Created through CreateChild rather than ClassFactory directly, so the index's values are
        // applied before the row joins the list.
        DictionaryBaseRow result = (DictionaryBaseRow)CreateChild();
        Add(result);
        return result;
    }

    public void Remove(DictionaryBaseRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        var result = (DictionaryBaseRow)ClassFactory.Create(typeof(DictionaryBaseRow));
        if (_idx != null)
        {
            // Sentries are taken off before the index writes its values and put back afterwards,
            // so those writes happen without them attached.
            SentryCollection sentries = RemoveSentriesFrom(result);
            _idx.UpdateRow(result);
            result.Sentries.Add(sentries);
        }
        return result;
    }

    public DictionaryBaseRow[] ToArray()
    {
        return (DictionaryBaseRow[])_innerList.ToArray(typeof(DictionaryBaseRow));
    }
    #endregion

    #region Object Methods

    /// <summary>
    /// Shows the count, then at most the first five rows, one per line. For example, seven rows
    /// print "7 :", five row lines, then "...".
    /// </summary>
    public override string ToString()
    {
        StringBuilder str = new StringBuilder();
        str.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
        {
            str.AppendFormat("{0}...", Environment.NewLine);
        }
        return str.ToString();
    }
    #endregion
}
