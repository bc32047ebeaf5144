using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Class containing zero or more <c>IntentGroupLinkRow</c> rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IntentGroupLinkRows : TableRowsBase
	{
		internal IntentGroupLinkRows(IntentGroupLinkRow.IntentGroupLinkRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Calls action for each separate row in the list <c>IntentGroupLinkRows</c>.
		/// </summary>
		public void ForEach(Action<IntentGroupLinkRow> whatToDo)
		{
			foreach (IntentGroupLinkRow item in _innerList)
			{
				whatToDo.Invoke(item);
			}
		}

		/// <summary>
		/// Finds the first row satisfying the predicate condition.
		/// </summary>
		/// <param name="condition">The condition to be satisfied</param>
		/// <returns>The row that was found or null if no row satisfied</returns>
		public IntentGroupLinkRow Find(Predicate<IntentGroupLinkRow> condition)
		{
			// The first match in list order is returned, and null means no row matched; the
			// predicate must not be null.
			foreach (IntentGroupLinkRow row in _innerList)
			{
				if (condition.Invoke(row))
					return row;
			}

			return null;
		}

		/// <summary>
		/// Finds all rows satisfying the predicate condition.
		/// </summary>
		/// <param name="condition">The condition to be checked</param>
		/// <returns>A list of rows. The list may be empty but is never null</returns>
		public IntentGroupLinkRows FindAll(Predicate<IntentGroupLinkRow> condition)
		{
			// The result is a new list built without an index, so rows added to it later get no
			// key values copied in, even when this list has an index.
			IntentGroupLinkRows ret = CreateNew();

			foreach (IntentGroupLinkRow row in _innerList)
			{
				if (condition.Invoke(row))
					ret.Add(row);
			}

			return ret;
		}

		/// <summary>
		/// Creates a new empty IntentGroupLinkRows for the Business Layer that can be filled.
		/// </summary>
		/// <returns>A new empty IntentGroupLinkRows</returns>
		public static IntentGroupLinkRows CreateNew()
		{
			// Going through the class factory lets a registered subtype stand in; the cast fails
			// if the factory returns anything that is not this type.
			return (IntentGroupLinkRows) ClassFactory.Create(typeof(IntentGroupLinkRows));
		}

		/// <summary>
		/// Creates a instance asynchronously of this class from a generic custom search
		/// </summary>
		/// <param name="query">No index, just anything that can be built as a custom search</param>
		/// <returns><c>Task&lt;IntentGroupLinkRows></c></returns>
		public static async Task<IntentGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query,
			CancellationToken cancellationToken = default)
		{
			return await query.ToIntentGroupLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Returns a list of rows matching intentId asynchronously.
		/// </summary>
		/// <param name="intentId">Identifies an IntentGroupLink</param>
		public static async Task<IntentGroupLinkRows> GetFromIdxIntentIdAsync(int intentId,
			CancellationToken cancellationToken = default)
		{
			return await new IdxIntentId(intentId).ToIntentGroupLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Returns a list of rows matching groupId asynchronously.
		/// </summary>
		/// <param name="groupId">Identifies an IntentGroupLink</param>
		public static async Task<IntentGroupLinkRows> GetFromIdxGroupIdAsync(int groupId,
			CancellationToken cancellationToken = default)
		{
			return await new IdxGroupId(groupId).ToIntentGroupLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Extracts the rows from the sequential reader.
		/// </summary>
		public static async Task<IntentGroupLinkRows> GetFromReaderAsync(SoDataReader reader,
			IntentGroupLinkTableInfo tableInfo,
			CancellationToken cancellationToken = default)
		{
			IntentGroupLinkRows result = CreateNew();
			// Rows are read until the reader runs out, so an empty result set gives an empty list,
			// never null.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(IntentGroupLinkRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}


		/// <summary>
		/// Returns the row at particular index/position.
		/// </summary>
		public IntentGroupLinkRow this[int index] => (IntentGroupLinkRow) _innerList[index];

		/// <summary>
		/// Adds the row to the list. Think of it as an auto-array which grows automatically when
		/// rows are added. This will not add it to the database, only to the list.
		/// </summary>
		/// <param name="row">The row to add</param>
		/// <returns>The index of the added row.</returns>
		public new int Add(IntentGroupLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the rows to the list. Think of it as an auto-array which
		/// grows automatically when rows are added. This will not add the rows to the database,
		/// only to the list.
		/// </summary>
		/// <param name="rows">The rows to add</param>
		/// <returns>The IntentGroupLinkRows the rows were added to</returns>
		public IntentGroupLinkRows AddRange(IEnumerable<IntentGroupLinkRow> rows)
		{
			// The base Add is called for each row, and the list itself is returned so calls can be
			// chained.
			foreach (IntentGroupLinkRow row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>
		/// Adds a new blank row to the list. Think of it as an auto-array which grows automatically
		/// when rows are added. This will not add it to the database, only to the list.
		/// </summary>
		/// <returns>The newly added row.</returns>
		public IntentGroupLinkRow AddNew()
		{
			// The new row goes through CreateChild, so any index key values are already set when
			// it is added to the list.
			IntentGroupLinkRow newRow = (IntentGroupLinkRow) CreateChild();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Removes the row from the list. This will not delete it from the database, only from the
		/// list.
		/// </summary>
		/// <param name="row">The row to remove</param>
		public void Remove(IntentGroupLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new blank IntentGroupLinkRow.
		/// </summary>
		/// <returns>A new empty IntentGroupLinkRow</returns>
		protected override TableRowBase CreateChild()
		{
			// Rows come from the class factory rather than a constructor, so a registered subtype
			// can be created in place of the plain row.
			IntentGroupLinkRow result = (IntentGroupLinkRow) ClassFactory.Create(typeof(IntentGroupLinkRow));

			// A list that was loaded through an index stamps its key values onto each new row, so
			// a row added to the links of one intent gets that intent id.
			if (_idx != null)
			{
				// The row's sentries are taken off before the index writes the key values and put
				// back afterwards, so copying the index values happens with the sentries removed
				// from the row.
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(result);
				_idx.UpdateRow(result);
				result.Sentries.Add(sentries);
			}

			return result;
		}


		/// <summary>
		/// Converts a list to an array
		/// </summary>
		public IntentGroupLinkRow[] ToArray()
		{
			// The array is typed as the row class, and it fails if the inner list ever holds some
			// other type.
			return (IntentGroupLinkRow[]) _innerList.ToArray(typeof(IntentGroupLinkRow));
		}


		/// <summary>
		/// Converts the list of rows to a human-readable format. For debugging purposes.
		/// Gives the number of rows followed by the first five rows.
		/// </summary>
		public override string ToString()
		{
			StringBuilder buf = new StringBuilder();
			buf.AppendFormat("{0} :", Count);
			// At most five rows are written out, so the text stays short for large lists, and an
			// ellipsis line follows when more rows exist.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				buf.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				buf.AppendFormat("{0}...", Environment.NewLine);
			}

			return buf.ToString();
		}

		#region Idx / Base classes

		/// <summary>
		/// Base for Index based loading
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class IntentGroupLinkRowsIdx : IntentGroupLinkRow.IntentGroupLinkRowIdxBase
		{
			/// <summary>
			/// Constructor for the derived index classes.
			/// </summary>
			protected IntentGroupLinkRowsIdx()
			{
			}
		}

		#endregion

		#region Specific Idx classes

		/// <summary>
		/// Keeps track of one index and loads data into an IntentGroupLinkRows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxIntentId : IntentGroupLinkRowsIdx
		{
			private int _intentId;

			/// <summary>
			/// Constructor for the index provided.
			/// </summary>
			public IdxIntentId(int intentId)
			{
				_intentId = intentId;
			}

			/// <summary>
			/// Generated property for IntentId. Setting this property will trigger a load
			/// from the database the next time the underlying data is requested. The interval
			/// for data request start is either upon manually invoking a data loading method or
			/// when enumerating until the end of data. Loading will be cached and invoked only
			/// when and if needed.
			/// </summary>
			public int IntentId
			{
				get { return _intentId; }
				set
				{
					_intentId = value;
					// Changing the key marks the index as changed, so the next data request loads
					// the links for the new intent id.
					OnIndexChanged();
				}
			}


			/// <summary>
			/// Copies all index values to the row. This procedure is used internally when new rows need to
			/// be created. Typically new rows need their indexes updated to match the search condition.
			/// E.g. when issuing <code>people.AddNew()</code>
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((IntentGroupLinkRow) baseRow).IntentId = _intentId;
			}


			/// <summary>
			/// Returns a SQL restriction
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
				TableInfo.IntentId.Equal(S.Parameter(_intentId));
		}

		/// <summary>
		/// Keeps track of one index and loads data into an IntentGroupLinkRows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxGroupId : IntentGroupLinkRowsIdx
		{
			private int _groupId;

			/// <summary>
			/// Constructor for the index provided.
			/// </summary>
			public IdxGroupId(int groupId)
			{
				_groupId = groupId;
			}

			/// <summary>
			/// Generated property for GroupId. Setting this property will trigger a load
			/// from the database the next time the underlying data is requested. The interval
			/// for data request start is either upon manually invoking a data loading method or
			/// when enumerating until the end of data. Loading will be cached and invoked only
			/// when and if needed.
			/// </summary>
			public int GroupId
			{
				get { return _groupId; }
				set
				{
					_groupId = value;
					// Changing the key marks the index as changed, so the next data request loads
					// the links for the new group id.
					OnIndexChanged();
				}
			}


			/// <summary>
			/// Copies all index values to the row. This procedure is used internally when new rows need to
			/// be created. Typically new rows need their indexes updated to match the search condition.
			/// E.g. when issuing <code>people.AddNew()</code>
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((IntentGroupLinkRow) baseRow).GroupId = _groupId;
			}


			/// <summary>
			/// Returns a SQL restriction
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
				TableInfo.GroupId.Equal(S.Parameter(_groupId));
		}

		/// <summary>
		/// Keeps track of one index and loads data into an IntentGroupLinkRows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : IntentGroupLinkRowsIdx
		{
			/// <summary>
			/// A null restriction means no condition has been added yet; the first RestrictionAnd
			/// or RestrictionOr call sets it directly.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction _restriction = null;
			private ZenreTix.Data.SQL.OrderBy _orderBy = null;

			/// <summary>
			/// Constructor for the custom restriction and orderby clauses.
			/// </summary>
			public CustomSearch()
			{
				// The order-by starts out empty but not null, so callers can add sort terms
				// through OrderBy straight away.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Copies all index values to the row. This procedure is used internally when new rows need to
			/// be created. Typically new rows need their indexes updated to match the search condition.
			/// E.g. when issuing <code>people.AddNew()</code>
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			/// <summary>
			/// Returns the restriction clause
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// A custom search has no key values to copy into new rows, so its UpdateRow does
				// nothing.
				get { return _restriction; }
			}


			/// <summary>
			/// Returns the order by clause.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Returns the <c>Restriction</c> clause
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}


			/// <summary>
			/// Returns the <c>OrderBy</c> clause
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy => _orderBy;


			/// <summary>
			/// Adds an AND clause. If there is no restriction yet, the given one becomes the restriction.
			/// </summary>
			/// <param name="rightHandSide">The statement to be used</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first clause becomes the whole restriction, and each later call wraps the
				// current one.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}


			/// <summary>
			/// Adds an OR clause. If there is no restriction yet, the given one becomes the restriction.
			/// </summary>
			/// <param name="rightHandSide">The statement to be appended</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Each call wraps the existing restriction, so mixing And and Or calls groups them
				// in the order they were made.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion
	}
}
