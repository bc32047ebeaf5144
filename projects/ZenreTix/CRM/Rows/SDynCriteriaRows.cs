using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

// AUTO-GENERATED

// Collection for table 'SDynCriteria'
[ExcludeFromCodeCoverage]
public class SDynCriteriaRows : TableRowsBase
{
    internal SDynCriteriaRows(SDynCriteriaRow.SDynCriteriaRowIdxBase idx) : base(idx)
	{
	}

	/// <summary>
	/// Performs the specified action on each element of the <see cref="SDynCriteriaRows"/>.
	/// </summary>
	public void ForEach(Action<SDynCriteriaRow> whatToDo)
	{
		// Rows are visited in collection order; the action must not add or remove rows while the
		// loop runs.
		foreach(var row in _innerList)
		{
			whatToDo.Invoke((SDynCriteriaRow)row);
		}
	}

	/// <summary>
	/// Searches for an element that matches the conditions defined by the predicate in the <see cref="SDynCriteriaRows"/>
	/// and returns it.
	/// </summary>
	public SDynCriteriaRow Find(Predicate<SDynCriteriaRow> condition)
	{
		foreach(SDynCriteriaRow row in _innerList)
		{
			if(condition.Invoke(row))
		        return row;
		}
		// Returns null rather than throwing when no row matches or the collection is empty.
		return null;
	}

	/// <summary>
	/// Does a search among the elements of the <see cref="SDynCriteriaRows"/> and returns a new
	/// <see cref="SDynCriteriaRows"/> collection with all matches.
	/// </summary>
	public SDynCriteriaRows FindAll(Predicate<SDynCriteriaRow> condition)
	{
		// The result holds the same row instances, not copies, so editing a match also edits it
		// here.
		var newResult = CreateNew();
		foreach(SDynCriteriaRow row in _innerList)
		{
			if(condition.Invoke(row))
			{
		        newResult.Add(row);
			}
		}
		return newResult;
	}

	/// <summary>
	/// Gets a new <see cref="SDynCriteriaRows"/> instance from the ClassFactory.
	/// </summary>
	public static SDynCriteriaRows CreateNew()
	{
		// The factory may supply the instance, but the cast requires it to be an SDynCriteriaRows.
		return (SDynCriteriaRows)ClassFactory.Create(typeof(SDynCriteriaRows));
	}

	/// <summary>
	/// Executes the sql query encapsulated in the <see cref="CustomSearch"/>
	/// and returns a <see cref="SDynCriteriaRows"/> instance with the result.
	/// </summary>
	public static async Task<SDynCriteriaRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToSDynCriteriaRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Loads the <see cref="SDynCriteriaRow"/> instances from the database where the ListId field
	/// matches the given value.
	/// </summary>
    public static async Task<SDynCriteriaRows> GetFromIdxListIdAsync(int listId, CancellationToken cancellationToken = default)
	{
		var query = new SDynCriteriaRows.IdxListId(listId);
		return await query.ToSDynCriteriaRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Create a list of rows from the given SoDataReader. This will just get the columns from the reader, it will NOT
	/// attempt to load any child lists or properties.
	/// </summary>
	public static async Task<SDynCriteriaRows> GetFromReaderAsync(SoDataReader reader, SDynCriteriaTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
		var result = CreateNew();
        while(await reader.ReadAsync(cancellationToken))
        {
            // Reads until the reader has no more rows, taking only columns and no child data.
            result.Add(SDynCriteriaRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    public SDynCriteriaRow this[int index]
    {
        get { return (SDynCriteriaRow)_innerList[index];}
    }
    
    #region Add/AddRange

    /// <summary>
    /// Adds an <see cref="SDynCriteriaRow"/> instance to the <see cref="SDynCriteriaRows"/> without creating a database row.
    /// </summary>
    public int Add(SDynCriteriaRow row)
    {
        // The row is only added in memory; nothing is written to the database here.
        return base.Add(row);
    }

    /// <summary>
    /// Adds a range of <see cref="SDynCriteriaRow"/> instances.
    /// </summary>
    public SDynCriteriaRows AddRange(IEnumerable<SDynCriteriaRow> rows)
    {
        foreach(var row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    #endregion Add/AddRange
    
    /// <summary>
    /// Creates a new <see cref="SDynCriteriaRow"/> instance, applies the index of this collection
    /// to it and adds it to the collection.
    /// </summary>
	/// <returns>A new instance of the row.</returns>
    public SDynCriteriaRow AddNew()
    {
        // CreateChild applies this collection's index, so the row already has its list id when it
        // is added.
        var instance = (SDynCriteriaRow)CreateChild();
        base.Add(instance);
        return instance;
    }

    /// <summary>
    /// Removes the <see cref="SDynCriteriaRow"/> instance from the context if it exists.
    /// </summary>
    public void Remove(SDynCriteriaRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        var instance = (SDynCriteriaRow)ClassFactory.Create(typeof(SDynCriteriaRow));
        // Apply index to new instances
        if (_idx != null)
        {
			// Sentries are detached while the index writes its field values into the new row and
			// are reattached afterwards, so the index assignment is not seen by them as a change.
			SentryCollection oldSentries = RemoveSentriesFrom(instance);
			
            _idx.UpdateRow(instance);

            instance.Sentries.Add(oldSentries);
        }
        return instance;
    }

    /// <summary>
    /// Returns an array of the <see cref="SDynCriteriaRow"/> instances that the <see cref="SDynCriteriaRows"/>
    /// contains.
    /// </summary>
    public SDynCriteriaRow[] ToArray()
    {
        // Copies into a typed array, so later changes to the collection do not affect it.
        return (SDynCriteriaRow[])_innerList.ToArray(typeof(SDynCriteriaRow));
    }
    
    public override string ToString()
    {
        var result = new StringBuilder();
        // Shows the count followed by at most five rows. For example, seven rows print "7 :", five
        // row lines and a final "...".
        result.AppendFormat("{0} :", Count);
        for(var i = 0 ; i<Math.Min(5, Count) ; i++)
        {
            result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if(Count>5)
        {
            result.AppendFormat("{0}...", Environment.NewLine);
        }
        return result.ToString();
    }
    
    #region Search classes

    [ExcludeFromCodeCoverage]
    public abstract class SDynCriteriaRowsIdx : SDynCriteriaRow.SDynCriteriaRowIdxBase
    {
    }

	/// <summary>
	/// Search class that restricts the result based on a field value in a row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxListId : SDynCriteriaRows.SDynCriteriaRowsIdx
	{
        int _listId;

		public IdxListId(int listId)
		{
            _listId = listId;
		}

        public int ListId
        {
            get { return _listId; }
            set
            {
                _listId = value;
                // Changing the list id after construction notifies the base index, unlike the
                // constructor, which only stores the value.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Every row created through an IdxListId collection gets this list id, so new rows belong
        /// to the list that was searched.
        /// </summary>
        public override void  UpdateRow(TableRowBase baseRow)
        {
            ((SDynCriteriaRow)baseRow).ListId = _listId;
        }

        protected override Restriction InnerRestriction
		{
			get { return TableInfo.ListId.Equal(S.Parameter(_listId)); }
		}
	}

	/// <summary>
	/// A search class to be used when special restrictions and sorting is desired.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : SDynCriteriaRows.SDynCriteriaRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

		public CustomSearch()
		{
			// The default ordering comes from PrivateSelect; callers who want only their own sort
			// fields must reset it first.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// A custom restriction gives no single field value to copy, so new rows are left
		/// unchanged.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
			// Nothing to do
		}

		protected override Restriction InnerRestriction
		{
			get { return _restriction; }
		}

		protected override OrderBy InnerOrderBy
		{
			get { return _orderBy; }
		}

		/// <summary>
		/// Restriction applied to the query. Use either the RestrictionAnd and RestrictionOr for assembling it (easiest)
		/// or construct it manually using the static methods in the S class for vanilla sql.
		/// </summary>
		public Restriction Restriction
	    {
	        get { return _restriction; }
	        set { _restriction = value; }
	    }

		/// <summary>
		/// The OrderBy object, reset it by calling Reset before adding field names if you don't need the default sorting.
		/// </summary>
		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		public void  RestrictionAnd(Restriction rightHandSide)
		{
			// The first call only stores the restriction, so the first condition is never combined
			// with an empty one.
			if(_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				// Each call wraps everything added so far, so the order of RestrictionAnd and
				// RestrictionOr calls decides how the conditions group.
				_restriction = _restriction.And(rightHandSide);
			}
		}

		public void  RestrictionOr(Restriction rightHandSide)
		{
			if(_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
    #endregion Search
}
