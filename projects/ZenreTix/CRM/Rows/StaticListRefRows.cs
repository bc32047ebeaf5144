using System;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Security;
using ZenreTix.Extensions.Logging;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.CommonSetup;
using ZenreTix.CRM.Rows.RowChanges;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Provides access to the following table (rows):
///
///	<para>
/// <b>StaticListRef</b><br />
/// StaticListRef
///
/// <br /><br />
/// </para>
///
/// Primary keys:
/// <ul>
/// </ul>
/// <br />
/// Columns:<br />
///	<para>
/// <b>RefId</b><br />
/// Unique referance ID to StaticListRef.
///
/// <br /><br />
/// </para>
///	<para>
/// <b>ListId</b><br />
/// Unique referance ID to static list.
///
/// <br /><br />
/// </para>
///	<para>
/// <b>ListType</b><br />
/// List type
///
/// <br /><br />
/// </para>
///	<para>
/// <b>AssociatedId</b><br />
/// Associate unique ID of associate who creates the static list.
///
/// <br /><br />
/// </para>
///	<para>
/// <b>DataColumn</b><br />
/// Data column
///
/// <br /><br />
/// </para>
///	<para>
/// <b>ORMappingColumn</b><br />
/// O/R Mapping column
///
/// <br /><br />
/// </para>
///	<para>
/// <b>CdFilter</b><br />
/// CD filter ID
///
/// <br /><br />
/// </para>
///	<para>
/// <b>IsTemporary</b><br />
/// Flag to determine if the static column is temporary column belonging to a
/// specific session or not.
///
/// <br /><br />
/// </para>
/// </summary>
[ExcludeFromCodeCoverage]
public class StaticListRefRows : TableRowsBase
{
	internal StaticListRefRows(StaticListRefRow.StaticListRefRowIdxBase idx) 
		: base (idx)
	{
	}

	#region Delegate iterators

    public void ForEach(Action<StaticListRefRow> whatToDo)
    {
        foreach (StaticListRefRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    public StaticListRefRow Find(Predicate<StaticListRefRow> condition)
    {
        foreach (StaticListRefRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }

        // Null means no row matched, including when the collection is empty.
        return null;
    }

    public StaticListRefRows FindAll(Predicate<StaticListRefRow> condition)
    {
        // The result is built through CreateNew rather than this collection's index, so it has no
        // index and rows added to it later are not filled from one. Matching rows are shared with
        // this collection, not copied.
        StaticListRefRows result = CreateNew();

        foreach (StaticListRefRow candidate in _innerList)
        {
            if (condition(candidate))
            {
                result.Add(candidate);
            }
        }

        return result;
    }

    #endregion

	#region Get-methods

    /// <summary>
    /// Creates a new StaticListRefRows instance of the type stored in ZenreTix.Factory.ClassFactory.
    /// Don't use the new keyword when you need an instance of StaticListRefRows.
    /// </summary>
    public static StaticListRefRows CreateNew()
    {
        return (StaticListRefRows)ZenreTix.Factory.ClassFactory.Create(typeof(StaticListRefRows));
    }

	public static async System.Threading.Tasks.Task<StaticListRefRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
	{
		return await query.ToStaticListRefRowsAsync(cancellationToken);
	}
	

	public static async System.Threading.Tasks.Task<StaticListRefRows> GetFromIdxRefIdAsync(int refId, System.Threading.CancellationToken cancellationToken = default)
	{
	    return await new IdxRefId(refId).ToStaticListRefRowsAsync(cancellationToken);
	}

	public static async System.Threading.Tasks.Task<StaticListRefRows> GetFromIdxListIdAsync(int listId, System.Threading.CancellationToken cancellationToken = default)
	{
	    return await new IdxListId(listId).ToStaticListRefRowsAsync(cancellationToken);
	}
		
	public static async System.Threading.Tasks.Task<StaticListRefRows> GetFromReaderAsync(SoDataReader reader, StaticListRefTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
	{
        StaticListRefRows result = CreateNew();

        // The rows are read until the reader is exhausted; the reader stays with the caller, and
        // an empty result gives an empty collection, not null.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(StaticListRefRow.GetFromReader(reader, tableInfo));
        }

        return result;
	}

	#endregion

    public StaticListRefRow this[int index]
    {
        get
        {
            // A wrong type in the inner list fails here with an InvalidCastException, and an index
            // out of range throws from the list.
            return (StaticListRefRow)_innerList[index]; 
        }
    }

    public int Add(StaticListRefRow row)
    {
        return base.Add(row);
    }

    public StaticListRefRows AddRange(IEnumerable<StaticListRefRow> rows)
    {
        // Rows are added one at a time through the base Add, and this collection is returned so
        // calls can be chained.
        foreach (StaticListRefRow row in rows)
            base.Add(row);

        return this;
    }

    public StaticListRefRow AddNew()
    {
        StaticListRefRow newRow = (StaticListRefRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    public void Remove(StaticListRefRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        // The concrete row type comes from the class factory, so a registered subclass can replace
        // StaticListRefRow here.
        StaticListRefRow row = (StaticListRefRow)ZenreTix.Factory.ClassFactory.Create(typeof(StaticListRefRow));

        // If we have an index (searched from db), see to that the new row is updated
        // according to the index, and also move any sentries still "hanging around"
        if (_idx != null)
        {
            // Sentries are detached before the index writes its key into the row and reattached
            // afterwards, so setting the key does not trigger them; reversing these steps would
            // let them react to the change.
            SentryCollection localSentries = RemoveSentriesFrom(row);

            _idx.UpdateRow(row);

            row.Sentries.Add(localSentries);
        }

        return row;
    }

    public StaticListRefRow[] ToArray()
    {
        return (StaticListRefRow[]) _innerList.ToArray(typeof(StaticListRefRow));
    }

    public override string ToString()
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.AppendFormat("{0} :", Count);
        // At most the first five rows are listed after the count, with an ellipsis when there are
        // more. For example, with seven rows the output is "7 :", five row lines, then "...".
        for (int n = 0; n < Math.Min(5, Count); n++)
            result.AppendFormat("{0}{1}", Environment.NewLine, this[n].ToString());

        if (Count > 5)
            result.AppendFormat("{0}...", Environment.NewLine);

        return result.ToString();
    }

	#region The StaticListRefRows.StaticListRefRowsIdx classes

	/// <summary>
	/// The StaticListRefRows.StaticListRefRowsIdx class is the base class for all other indexes of the
	/// row type (named StaticListRefRows). This class is also the
	/// base index type of the StaticListRefRow class; it's unlikely
	/// that you will use this type directly, since it won't by itself
	/// select anything.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class StaticListRefRowsIdx : StaticListRefRow.StaticListRefRowIdxBase
	{
		protected StaticListRefRowsIdx()
		{
		}
	}


	/// <summary>
	/// Unique referance ID to StaticListRef.
	///
	/// <br /><br />
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxRefId : StaticListRefRowsIdx
	{
		private int _refId;
	
		public IdxRefId(int refId)
		{
			_refId = refId;
		}

		public int RefId
		{
			get
			{
				return _refId;
			}
			set
			{
				_refId = value;
				// Changing the key raises OnIndexChanged, whereas the constructor sets it without
				// raising it.
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Writes this index's RefId into the row, so new rows created in a collection loaded by
		/// RefId already carry the searched value.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((StaticListRefRow) baseRow).RefId = _refId;
		}
		
		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.RefId.Equal(S.Parameter(_refId));
			}
		}
	}


	/// <summary>
	/// Unique referance ID to static list.
	///
	/// <br /><br />
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxListId : StaticListRefRowsIdx
	{
		private int _listId;
	
		public IdxListId(int listId)
		{
			_listId = listId;
		}

		public int ListId
		{
			get
			{
				return _listId;
			}
			set
			{
				_listId = value;
				// Changing the key raises OnIndexChanged, whereas the constructor sets it without
				// raising it.
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Writes this index's ListId into the row, so new rows created in a collection loaded by
		/// ListId already carry the searched value.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((StaticListRefRow) baseRow).ListId = _listId;
		}
		
		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.ListId.Equal(S.Parameter(_listId));
			}
		}
	}


	/// <summary>
	/// Builds a query from restrictions that are combined step by step and an order that the caller
	/// edits through OrderBy. With no restriction set, InnerRestriction is null.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : StaticListRefRowsIdx
	{
		private Restriction _restriction;
	    private OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

		/// <summary>
		/// Nothing is copied into new rows, because an arbitrary restriction has no single key
		/// value to assign.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
			// The sql statement is already restricted as it should
		}

		protected override Restriction InnerRestriction
		{
		    get { return _restriction; }
		}
	    
        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }
	    
		public Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		public void RestrictionAnd(Restriction rightHandSide)
		{
		    // The first restriction simply becomes the whole condition, since there is nothing yet
		    // to combine it with.
		    if (_restriction == null)
		    {
		        _restriction = rightHandSide;
		        return;
		    }

			// Each call wraps the existing condition, so mixing And and Or groups them left to
			// right: A, then And B, then Or C gives (A and B) or C.
			_restriction = _restriction.And(rightHandSide);
		}

		public void RestrictionOr(Restriction rightHandSide)
		{
		    // The first restriction simply becomes the whole condition, since there is nothing yet
		    // to combine it with.
		    if (_restriction == null)
		    {
		        _restriction = rightHandSide;
		        return;
		    }

			_restriction = _restriction.Or(rightHandSide);
		}
    }

    #endregion
}
