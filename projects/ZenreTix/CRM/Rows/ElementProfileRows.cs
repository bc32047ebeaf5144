using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Container for a list of <see cref="ElementProfileRow"/> instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ElementProfileRows : TableRowsBase
	{
		internal ElementProfileRows(ElementProfileRow.ElementProfileRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// Calls the provided delegate for passed row.
		/// </summary>
		public void ForEach(Action<ElementProfileRow> whatToDo)
		{
			// The delegate is called in list order; adding or removing rows from inside it changes
			// the list being enumerated.
			foreach (ElementProfileRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Find the first ElementProfile that satisfies the provided condition.
		/// </summary>
		/// <param name="condition">the search condition (usually expressed as a lambda e.g. u => u.UserName == someName)</param>
		/// <returns>the first row that satisfies the condition, null if no match is found</returns>
		public ElementProfileRow Find(Predicate<ElementProfileRow> condition)
		{
			foreach (ElementProfileRow row in _innerList)
				if (condition(row))
					return row;
			// Null here means no row matched, or the collection is empty.
			return null;
		}

		/// <summary>
		/// Return all rows that match the search condition.
		/// </summary>
		/// <param name="condition">the search condition (usually expressed as a lambda e.g. u => u.UserName.Contains(someName))</param>
		/// <returns>all rows that matches the search condition</returns>
		public ElementProfileRows FindAll(Predicate<ElementProfileRow> condition)
		{
			// Built through CreateNew, so the result carries no index; rows added to it are the
			// same row objects as in this collection, not copies.
			ElementProfileRows result = CreateNew();

			foreach (ElementProfileRow row in _innerList)
				if (condition(row))
					result.Add(row);
			return result;
		}

		/// <summary>
		/// Creates a new, empty instance.
		/// </summary>
		public static new ElementProfileRows CreateNew()
		{
			return (ElementProfileRows)ClassFactory.Create(typeof(ElementProfileRows));
		}

		/// <summary>
		/// Creates a new collection of rows, based on a custom database search
		/// with user-defined restrictions and order-by.
		/// </summary>
		/// <remarks>
		/// This function is the internal asynchronous implementation of the GetFromCustomSearch() function as shown
		/// in the example below. This call must not be made from another thread while a DataTransactionScope is active.
		///  
		/// Execute an async database search that looks for Users with usernames that end with the letter 'r', and read them
		/// into a collection, in which we call the .ForEach() command to print all usernames to the log file. 
		/// 
		/// <c>
		/// CustomSearch search = new CustomSearch();
		/// search.Restriction = UserTableInfo.Name_NT.Like("%r");
		/// 
		/// UserRows rows = await UserRows.GetFromCustomSearch(search);
		/// rows.ForEach(r => r.AddToLog(LogType.Info, r.Name_NT));
		/// </c>
		/// </remarks>
		/// <param name="query"></param>
		/// <returns>All rows that satisfies the search conditions</returns>
		public static async Task<ElementProfileRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToElementProfileRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Returns all ElementProfile rows that match the specified IdxScreenDefinitionElement.
		/// </summary>
		/// <param name="screenDefinitionElement">the value to look for</param>
		/// <returns>all matching rows, in no particular order (an empty, non-null, instance is returned if no matches are found)</returns>
		public static async Task<ElementProfileRows> GetFromIdxScreenDefinitionElementAsync(int screenDefinitionElement, CancellationToken cancellationToken = default)
		{
			return await new IdxScreenDefinitionElement(screenDefinitionElement).ToElementProfileRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Returns all ElementProfile rows that match the specified IdxOwnedByUser.
		/// </summary>
		/// <param name="ownedByUser">the value to look for</param>
		/// <returns>all matching rows, in no particular order (an empty, non-null, instance is returned if no matches are found)</returns>
		public static async Task<ElementProfileRows> GetFromIdxOwnedByUserAsync(int ownedByUser, CancellationToken cancellationToken = default)
		{
			return await new IdxOwnedByUser(ownedByUser).ToElementProfileRowsAsync(cancellationToken);
		}

		public static async Task<ElementProfileRows> GetFromReaderAsync(SoDataReader reader, ElementProfileTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
	
			// Reads until the reader is exhausted; an empty reader gives an empty, non-null
			// collection. Rows are added in reader order, and the token can stop the loop between
			// reads.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(ElementProfileRow.GetFromReader(reader, tableInfo));

			return result;
		}

		#region IDX

		/// <summary>
		/// the base class for all ElementProfileRows indices.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ElementProfileRowsIdx : ElementProfileRow.ElementProfileRowIdxBase { }

		/// <summary>
		/// Index for values in column IdxScreenDefinitionElement. 
		/// Used to efficiently retrieve ElementProfile rows from the database. 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxScreenDefinitionElement : ElementProfileRowsIdx
		{
			private int _screenDefinitionElement;

			/// <summary>
			/// Create an instance to be used for ElementProfile row searches by IdxScreenDefinitionElement.
			/// </summary>
			/// <param name="screenDefinitionElement">the value to look for</param>
			public IdxScreenDefinitionElement(int screenDefinitionElement)
			{
				_screenDefinitionElement = screenDefinitionElement;
			}

			/// <summary>
			/// Gets/sets the screenDefinitionElement value. Will refresh the underlying database
			/// record set when set.
			/// </summary>
			public int ScreenDefinitionElement
			{
				get { return _screenDefinitionElement; }
				set
				{
					_screenDefinitionElement = value;
					// Changing the key re-runs the index, so rows already read for the old value
					// are not kept; setting the same value still triggers the refresh.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Assign the current IdxScreenDefinitionElement value to the specified row. Is called when a new row is created.
			/// </summary>
			/// <param name="baseRow">the row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ElementProfileRow)baseRow).ScreenDefinitionElement = _screenDefinitionElement;
			}

			/// <summary>
			/// The database restriction that defines this index/collection.
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.ScreenDefinitionElement.Equal(S.Parameter(_screenDefinitionElement));
		}

		/// <summary>
		/// Index for values in column OwnedByUser. 
		/// Used to efficiently retrieve ElementProfile rows from the database. 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxOwnedByUser : ElementProfileRowsIdx
		{
			private int _ownedByUser;

			/// <summary>
			/// Create an instance to be used for ElementProfile row searches by IdxOwnedByUser.
			/// </summary>
			/// <param name="ownedByUser">the value to look for</param>
			public IdxOwnedByUser(int ownedByUser)
			{
				_ownedByUser = ownedByUser;
			}

			/// <summary>
			/// Gets/sets the ownedByUser value. Will refresh the underlying database
			/// record set when set.
			/// </summary>
			public int OwnedByUser
			{
				get { return _ownedByUser; }
				set
				{
					_ownedByUser = value;
					// Changing the key re-runs the index, so rows already read for the old value
					// are not kept; setting the same value still triggers the refresh.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Assign the current IdxOwnedByUser value to the specified row. Is called when a new row is created.
			/// </summary>
			/// <param name="baseRow">the row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ElementProfileRow)baseRow).OwnedByUser = _ownedByUser;
			}

			/// <summary>
			/// The database restriction that defines this index/collection.
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.OwnedByUser.Equal(S.Parameter(_ownedByUser));
		}

		/// <summary>
		/// Creates an instance that can be used to run custom asynchronous database search queries for ElementProfile rows.
		/// Add restrictions and order-by terms, and call ToElementProfileRows() to execute the search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ElementProfileRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Create an instance that can be used to run custom database search queries for ElementProfile rows.
			/// Add restrictions and order-by terms, and call ToElementProfileRows() to execute the search.
			/// </summary>
			public CustomSearch() : base()
			{
				// The order-by is created once and only exposed through a getter, so callers add
				// sort terms to this object instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing; a custom search does not assign values to new rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// The database restriction that defines this index/collection.
			/// </summary>
			protected override Restriction InnerRestriction => _restriction;

			/// <summary>
			/// The sorting to be used when reading index records.
			/// </summary>
			protected override OrderBy InnerOrderBy => _orderBy;

			/// <summary>
			/// Get/set the database restriction. 
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Get the database order-by term. 
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Add additional And terms to the restriction. 
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// A null restriction means nothing has been added yet, so the first term is taken
				// as it is instead of being combined with null.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add additional Or terms to the restriction. 
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As in RestrictionAnd, the first term stands alone. Mixing And and Or calls
				// groups them in call order: A, then And B, then Or C gives (A And B) Or C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion

		/// <summary>
		/// Returns the row at the specified position.
		/// </summary>
		new public ElementProfileRow this[int index] => (ElementProfileRow)_innerList[index];

		/// <summary>
		/// Add the specified row to the collection.
		/// </summary>
		public int Add(ElementProfileRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add multiple rows to the collection.
		/// </summary>
		public ElementProfileRows AddRange(IEnumerable<ElementProfileRow> rows)
		{
			// Goes straight to base.Add, so subclasses overriding the typed Add are bypassed; a
			// null sequence fails when enumerated.
			foreach (var row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>
		/// Adds a new row to the collection, and returns the row.
		/// </summary>
		public ElementProfileRow AddNew()
		{
			// CreateChild stamps the index key on the row before it is added, so a row made here
			// already matches this collection's query.
			var result = (ElementProfileRow)CreateChild();
			Add(result);
			return result;
		}

		/// <summary>
		/// Remove the specified row from the collection.
		/// </summary>
		public void Remove(ElementProfileRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Create a new instance of a ElementProfile row, and associate it with the current collection.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var result = (ElementProfileRow)ClassFactory.Create(typeof(ElementProfileRow));

			// With no index, the new row keeps only the defaults from ClassFactory.Create and gets
			// no key column from a collection query.
			if (_idx != null)
			{
				// Detach the row's change sentries while the index writes its key column, so the
				// value set by UpdateRow is not recorded as a user edit; they are re-attached
				// afterwards.
				var singleRowSentry = RemoveSentriesFrom(result);
				_idx.UpdateRow(result);
				// Re-attaches what RemoveSentriesFrom returned, so the row is watched again once
				// it holds the index value.
				result.Sentries.Add(singleRowSentry);
			}

			return result;
		}

		/// <summary>
		/// Converts the collection to an array ElementProfileRow[]
		/// </summary>
		public ElementProfileRow[] ToArray()
		{
			// Fails with a cast error if the inner list ever holds an object that is not an
			// ElementProfileRow.
			return (ElementProfileRow[])_innerList.ToArray(typeof(ElementProfileRow));
		}

		/// <summary>
		/// Provides a string representation of the collection.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat("{0} :", Count);
			// Shows at most five rows. For 8 rows the output is "8 :" followed by five row lines
			// and a final "..." line.
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			// The ellipsis only marks rows left out of the list; with exactly five rows none is
			// written.
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}
	}
}
