using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Factory;
using S = ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Collection of <see cref="ScreenDefinitionLanguageRow"/> objects
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScreenDefinitionLanguageRows : TableRowsBase
	{
		internal ScreenDefinitionLanguageRows(ScreenDefinitionLanguageRow.ScreenDefinitionLanguageRowIdxBase idx)
			: base(idx)
		{ }

		/// <summary>
		/// Apply a delegate/lambda/function to every member of this collection
		/// </summary>
		/// <param name="whatToDo">A function/action/lambda that takes a ScreenDefinitionLanguageRow as input</param>
		public void ForEach(Action<ScreenDefinitionLanguageRow> whatToDo)
		{
			foreach (ScreenDefinitionLanguageRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Find the first member of this collection that satisfies a condition
		/// </summary>
		/// <param name="condition">A function/lambda/Predicate that accepts a ScreenDefinitionLanguageRow and returns true or false</param>
		/// <returns>The first member satisfying the condition.  null if no such member exists.</returns>
		public ScreenDefinitionLanguageRow Find(Predicate<ScreenDefinitionLanguageRow> condition)
		{
			foreach (ScreenDefinitionLanguageRow row in _innerList)
				if (condition(row))
					return row;

			return null;
		}

		/// <summary>
		/// Find all the members of this collection that satisfy a condition
		/// </summary>
		/// <param name="condition">A function/lambda/Predicate that accepts a ScreenDefinitionLanguageRow and returns true or false</param>
		/// <returns>A collection of all the members satsifying the condition</returns>
		public ScreenDefinitionLanguageRows FindAll(Predicate<ScreenDefinitionLanguageRow> condition)
		{
			// The result is a fresh collection built through the class factory, so it carries no
			// index; the same row objects are shared, not copied.
			var resultSet = CreateNew();
			foreach (ScreenDefinitionLanguageRow row in _innerList)
				if (condition(row))
					resultSet.Add(row);

			return resultSet;
		}


		/// <summary>
		/// Create a new, empty ScreenDefinitionLanguageRows collection
		/// </summary>
		/// <returns>An empty ScreenDefinitionLanguageRows object</returns>
		public static ScreenDefinitionLanguageRows CreateNew()
		{
			// Goes through the class factory rather than the internal constructor, so the new
			// collection has no idx and CreateChild will not stamp parent values.
			return (ScreenDefinitionLanguageRows)ClassFactory.Create(typeof(ScreenDefinitionLanguageRows));
		}

		/// <summary>
		/// Use CustomSearch to search on your own conditions
		/// </summary>
		/// <param name="query">A CustomSearch object</param>
		/// <param name="cancellationToken">A cancellation token.</param>
		/// <returns>Rows for the specified query</returns>
		public async static Task<ScreenDefinitionLanguageRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToScreenDefinitionLanguageRowsAsync(cancellationToken);
		}

		/// <summary>
		/// according to screenDefinition column
		/// </summary>
		/// <param name="screenDefinition">Id of parent ScreenDefinitionRow</param>
		/// <param name="cancellationToken">A cancellation token.</param>
		/// <returns>ScreenDefinitionLanguageRows</returns>
		public static async Task<ScreenDefinitionLanguageRows> GetFromIdxScreenDefinitionAsync(int screenDefinition, CancellationToken cancellationToken = default)
		{
			var search = new IdxScreenDefinition(screenDefinition);
			// The index both restricts the query to this screen definition and, through UpdateRow,
			// sets that screen definition on rows later created with AddNew.
			return await search.ToScreenDefinitionLanguageRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Retrieve rows via SoDataReader
		/// </summary>
		/// <param name="reader">An open SoDataReader with rows to retrieve</param>
		/// <param name="tableInfo">Cached object with information about tableschema</param>
		/// <param name="cancellationToken">A cancellation token.</param>
		/// <returns>A typed and filled ScreenDefinitionLanguageRows</returns>
		public static async Task<ScreenDefinitionLanguageRows> GetFromReaderAsync(SoDataReader reader, ScreenDefinitionLanguageTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var instance = CreateNew();
			// The reader must already be open and positioned before the first row; all remaining
			// rows are consumed and an empty result gives an empty collection.
			while (await reader.ReadAsync(cancellationToken)) {
				instance.Add(ScreenDefinitionLanguageRow.GetFromReader(reader, tableInfo));
			}
			return instance;
		}

		/// <summary>
		/// Get a particular row in the collection
		/// </summary>
		public new ScreenDefinitionLanguageRow this[int index] { get { return (ScreenDefinitionLanguageRow)_innerList[index]; } }

		/// <summary>
		/// Add a row to the collection
		/// </summary>
		public new int Add(ScreenDefinitionLanguageRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Bulk Add predefined rows to the collection
		/// </summary>
		/// <param name="rows"></param>
		/// <returns>Self</returns>
		public ScreenDefinitionLanguageRows AddRange(IEnumerable<ScreenDefinitionLanguageRow> rows)
		{
			// Adds through the base directly; returning this lets calls be chained.
			foreach (ScreenDefinitionLanguageRow row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>
		/// Create a new ScreenDefinitionLanguage row and Add it to the collection
		/// </summary>
		public ScreenDefinitionLanguageRow AddNew()
		{
			// CreateChild stamps indexed column values onto the row before it joins the
			// collection.
			ScreenDefinitionLanguageRow row = (ScreenDefinitionLanguageRow)CreateChild();
			base.Add(row);

			return row;
		}

		/// <summary>
		/// Remove a ScreenDefinitionLanguageRow from the collection
		/// </summary>
		/// <param name="row"></param>
		public new void Remove(ScreenDefinitionLanguageRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Overridden only so that the return type is ScreenDefinitionLanguageRow instead of TableRowBase
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			ScreenDefinitionLanguageRow row = (ScreenDefinitionLanguageRow)ClassFactory.Create(typeof(ScreenDefinitionLanguageRow));
			if (_idx != null) {
				// Sentries are detached before the index writes its values and put back
				// afterwards, so setting the indexed column on a new row is not checked against
				// them.
				SentryCollection originalSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(originalSentries);
			}
			return row;
		}

		/// <summary>
		/// Converts this object to an array of ScreenDefinitionLanguageRow where the rows cannot be removed or added by standard list methods
		/// </summary>
		public ScreenDefinitionLanguageRow[] ToArray()
		{
			// The result is a separate array; changing it does not add to or remove from the
			// collection.
			return (ScreenDefinitionLanguageRow[])_innerList.ToArray(typeof(ScreenDefinitionLanguageRow));
		}

		/// <summary>
		/// Return a string representation of this object suitable for debugging and message logging
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Only the first five rows are listed, keeping log output short for large collections;
			// an ellipsis line marks that more exist.
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		#region Idx

		/// <summary>
		/// Abstract indexing class for ScreenDefinitionLanguageRows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ScreenDefinitionLanguageRowsIdx : ScreenDefinitionLanguageRow.ScreenDefinitionLanguageRowIdxBase
		{
			// Prevents creation of unspecialized idx objects
			protected ScreenDefinitionLanguageRowsIdx() { }
		}


		/// <summary>
		/// Select ScreenDefinitionLanguageRow with index on screenDefinition column
		/// </summary>
		/// <remarks>
		/// index uses the following columns:
		/// screenDefinition
		/// </remarks>
		[ExcludeFromCodeCoverage]
		public sealed class IdxScreenDefinition : ScreenDefinitionLanguageRowsIdx
		{
			/// <summary>
			/// _columnValuesUsedForIndex
			/// </summary>
			int _screenDefinition;

			/// <summary>
			/// Create a set of filtered ScreenDefinitionLanguageRows by filtering on a IdxScreenDefinition
			/// </summary>

			public IdxScreenDefinition(int screenDefinition)
			{
				_screenDefinition = screenDefinition;
			}

			/// <summary>
			/// ScreenDefinition - Id of owner ScreenDefinitionRow.
			/// </summary>
			public int ScreenDefinition
			{
				get { return _screenDefinition; }
				set
				{
					_screenDefinition = value;
					// Changing the key notifies the base index so dependent state can react to the
					// new filter value.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// UpdateRow
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ScreenDefinitionLanguageRow row = (ScreenDefinitionLanguageRow)baseRow;
				// Sets the parent id on a row created under this index, keeping new child rows
				// consistent with the filter that loaded the collection.
				row.ScreenDefinition = _screenDefinition;
			}

			/// <summary>
			/// InnerRestriction
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The value is passed as a parameter rather than embedded in SQL text.
					return (TableInfo.ScreenDefinition.Equal(S.Parameter(_screenDefinition)));
				}
			}
		}

		#endregion Idx

		#region CustomSearch

		/// <summary>
		/// Class for custom searching ScreenDefinitionLanguageRows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ScreenDefinitionLanguageRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// constructor
			/// </summary>
			public CustomSearch()
			{
				// The order-by object is created up front and the OrderBy property has no setter,
				// so callers add ordering terms to this instance.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			#region Inherited methods

			/// <summary>
			/// Not used in this search handler
			/// </summary>
			/// <param name="row"></param>
			public override void UpdateRow(TableRowBase row)
			{ }

			#region Inherited properties / members

			/// <summary>
			/// The restriction used by this search handler
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// Null until a restriction is set or appended.
				get { return _restriction; }
			}

			/// <summary>
			/// OrderBy
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			#endregion Inherited properties / members

			#endregion Inherited methods

			/// <summary>
			/// A restriction object to filter this query on
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// An orderBy object to order this query on
			/// </summary>
			public new ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// And a restriction. Appends to existing restriction
			/// </summary>
			/// <param name="rightHandSide">Restriction</param>

			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first appended restriction becomes the whole condition, since there is
				// nothing yet to combine with.
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					// Each call wraps the existing condition, so mixing And and Or groups left to
					// right: A, then Or B, then And C gives (A or B) and C.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Or a restriction. Appends to existing restriction
			/// </summary>
			/// <param name="rightHandSide">Restriction</param>

			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}

		#endregion CustomSearch
	}
}
