using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Typed list of role rows. An optional index fills its key fields into rows created through
	/// AddNew and decides which rows a database read returns.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EjRoleRows : TableRowsBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="idx"></param>
		internal EjRoleRows(EjRoleRow.EjRoleRowIdxBase idx)
			: base(idx)
		{
		}
		
		/// <summary>
		/// Executes the specified delegate on each item in the list.
		/// </summary>
		/// <param name="whatToDo"></param>
		public void ForEach(Action<EjRoleRow> whatToDo)
		{
			foreach (EjRoleRow row in _innerList)
			{
				whatToDo(row);
			}
		}
		
		/// <summary>
		/// Searches for an item.
		/// </summary>
		/// <param name="condition">The Predicate to use when searching for matches. This predicate should return true for the item searched for.</param>
		/// <returns>The first item that matches the search.</returns>
		public EjRoleRow Find(Predicate<EjRoleRow> condition)
		{
			// Returns the first match in list order, and null when nothing matches or the list is
			// empty.
			foreach (EjRoleRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Searches for a number of items.
		/// </summary>
		/// <param name="condition">The condition to check for</param>
		/// <returns>Table of rows that match the search condition</returns>
		public EjRoleRows FindAll(Predicate<EjRoleRow> condition)
		{
			// The result is a new list without this list's index, so rows created with AddNew on
			// it get no key fields filled in. The rows themselves are shared with this list, not
			// copied.
			EjRoleRows found = CreateNew();
			foreach (EjRoleRow row in _innerList)
			{
				if (condition(row))
				{
					found.Add(row);
				}
			}
			return found;
		}

		
		/// <summary>
		/// Creates a new object.  Used internally by the framework.
		/// </summary>
		/// <returns></returns>
		public new static EjRoleRows CreateNew()
		{
		    return  (EjRoleRows) ZenreTix.Factory.ClassFactory.Create(typeof(EjRoleRows));
		}
		

		/// <summary>
		/// Gets rows from custom search.
		/// </summary>
		/// <param name="query">An instance of the <see cref="CustomSearch"/> class.</param>
		/// <returns></returns>
		public static async Task<EjRoleRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
    		return await query.ToEjRoleRowsAsync(cancellationToken);
		}
		
		
		/// <summary>
		/// Get table rows matching the row index of type IdxUserGroup
		/// </summary>
		/// <param name="userGroup">User Group ID</param>
		public static async Task<EjRoleRows> GetFromIdxUserGroupAsync(int userGroup, CancellationToken cancellationToken = default)
		{
			return await new IdxUserGroup(userGroup).ToEjRoleRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Returns the selected rows as described in the reader object.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="tableInfo"></param>
		/// <returns></returns>
		public static async Task<EjRoleRows> GetFromReaderAsync(SoDataReader reader, EjRoleTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
		
			// Reading starts at the reader's current position and runs to its end, so rows the
			// caller has already consumed are not included.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(EjRoleRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}
		
		/// <summary>
		/// Row Indexer
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public EjRoleRow this [int index]
		{
			get
			{
				return (EjRoleRow) _innerList[index];
			}
		}
		
		/// <summary>
		/// Adds a new child.
		/// </summary>
		/// <returns></returns>
		public int Add(EjRoleRow row)
		{
			return base.Add(row);
		}


		/// <summary>
		/// Add a range
		/// </summary>
		/// <param name="rows">IEnumerable of EjRoleRow</param>
		public EjRoleRows AddRange(IEnumerable<EjRoleRow> rows)
		{
			// Rows are added one by one, so if the enumeration throws partway, the rows added
			// before it stay in the list. Returns this list, so calls can be chained.
			foreach (EjRoleRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}
		
		/// <summary>
		/// Adds a new row.
		/// </summary>
		/// <returns>The new row.</returns>
		public EjRoleRow AddNew()
		{
			EjRoleRow row = (EjRoleRow) CreateChild();
			base.Add(row);
			return row;
		}
		
		/// <summary>
		/// Removes the specified row from the list.
		/// </summary>
		/// <param name="row"></param>
		public void Remove(EjRoleRow row)
		{
			base.Remove(row);
		}
		
		/// <summary>
		/// Fills a new row's key fields from the index, such as UserGroup for IdxUserGroup.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var row = (EjRoleRow) ZenreTix.Factory.ClassFactory.Create(typeof(EjRoleRow));

			if ( this._idx != null ) {
				// The row's sentries are taken off while the index writes its key values and put
				// back afterwards. This keeps the fill-in from being handled as an ordinary change
				// to those fields.
				var sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;	
		}

		/// <summary>
		/// Returns the rows as an array.
		/// </summary>
		/// <returns></returns>
		public EjRoleRow[] ToArray()
		{
			return (EjRoleRow[])_innerList.ToArray(typeof(EjRoleRow));
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.AppendFormat("{0} :", Count);
			// At most five rows are listed after the count, followed by "..." when more exist, to
			// keep the text short for large lists.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				s.AppendFormat("{0}{1}", Environment.NewLine,
				               this[i].ToString());
			}
			if (Count > 5)
				s.AppendFormat("{0}...", Environment.NewLine);
			return s.ToString();
		}

		[ExcludeFromCodeCoverage]
        public abstract class EjRoleRowsIdx : EjRoleRow.EjRoleRowIdxBase
		{
		    protected EjRoleRowsIdx()
		    {
		    }
		}
		
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserGroup : EjRoleRowsIdx
		{
		
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="userGroup">User Group ID</param>
			public IdxUserGroup(Int32 userGroup)
			{
				_userGroup = userGroup;
			}
			
			/// <summary>
			/// User Group ID
			/// </summary>		
			public Int32 UserGroup
			{
				get
				{
					return _userGroup;
				}
				set
				{
					_userGroup = value;
					// Changing the group tells the base index, so anything depending on the
					// restriction can react.
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Only UserGroup is set on new rows, which matches the single column this index
			/// restricts on.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((EjRoleRow) baseRow).UserGroup = this._userGroup;
			}

			private Int32 _userGroup;
			
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
		        // The group is passed as a parameter rather than as text in the SQL.
		        get {return TableInfo.UserGroup.Equal(ZenreTix.Data.S.Parameter(_userGroup));}
			}
		}
		
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EjRoleRowsIdx
		{
			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// A custom search has no key values to fill in, so rows created under it keep their
			/// defaults.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			ZenreTix.Data.SQL.Restriction _restriction;
			ZenreTix.Data.SQL.OrderBy _orderBy;

		    protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		    {
		        get {return _restriction;}
		    }

		    protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
		    {
		        get {return _orderBy;}
		    }
			
			public ZenreTix.Data.SQL.Restriction Restriction
			{
		        get{return _restriction;}
		        set{_restriction = value;}
			}
			
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
		        get{return _orderBy;}
			}
			
			/// <summary>
			/// Second argument is ANDed to the first argument and stored back
			/// into Restriction.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction, so no empty term is combined
				// with it.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Each call wraps the existing restriction. A.And(B) followed by Or(C) gives (A
				// AND B) OR C, so the order of calls decides the grouping.
				_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Second argument is ORred to the first argument and stored back
			/// into Restriction.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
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
