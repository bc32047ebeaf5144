using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rights;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	using MrMrsCustomSearch = MrMrsRows.CustomSearch;

	/// <summary>
	/// Typed collection of MrMrsRow over the untyped inner list of TableRowsBase. The index passed
	/// to the constructor drives how new children are initialised.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MrMrsRows : TableRowsBase
	{
		internal MrMrsRows(MrMrsRow.MrMrsRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Executes the specified action for each item in the MrMrsRows.
		/// </summary>
		/// <param name="whatToDo">The method to execute for each MrMrsRow.</param>
		public void ForEach(Action<MrMrsRow> whatToDo)
		{
			foreach (MrMrsRow i in _innerList)
				whatToDo.Invoke(i);
		}

		/// <summary>
		/// Searches for the first item that meets a certain condition.
		/// </summary>
		/// <param name="condition">The method defining the condition to check.</param>
		/// <returns>The first item that matches the criteria in condition or null if no such item exist.</returns>
		public MrMrsRow Find(Predicate<MrMrsRow> condition)
		{
			foreach (MrMrsRow i in _innerList)
				if (condition.Invoke(i))
					return i;
			return null;
		}

		/// <summary>
		/// Searches for all items that meets a certain condition.
		/// </summary>
		/// <param name="condition">The method defining the condition to check.</param>
		/// <returns>A collection of the items that matches the criteria in condition or a empty collection object if no such items exist.</returns>
		public MrMrsRows FindAll(Predicate<MrMrsRow> condition)
		{
			// The result is a fresh collection built through the class factory. It holds the same
			// row objects as this one, not copies, and has no index.
			MrMrsRows newInstance = CreateNew();
			foreach (MrMrsRow i in _innerList)
				if (condition.Invoke(i))
					newInstance.Add(i);
			return newInstance;
		}

		/// <summary>
		/// Create a new instance of <see cref="MrMrsRows"/> 
		/// </summary>
		public static MrMrsRows CreateNew()
		{
			// Created through ClassFactory instead of new, so a registered replacement type can be
			// substituted. The cast fails if that type does not derive from MrMrsRows.
			return (MrMrsRows)ClassFactory.Create(typeof(MrMrsRows));
		}

		/// <summary>
		/// Gets the rows matching the query.
		/// </summary>
		public static async Task<MrMrsRows> GetFromCustomSearchAsync(MrMrsCustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToMrMrsRowsAsync(cancellationToken);
		}


		/// <summary>
		/// Gets the rows matching the query.
		/// </summary>
		public static async Task<MrMrsRows> GetFromReaderAsync(SoDataReader reader, MrMrsTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			MrMrsRows rows = CreateNew();
			// Consumes the reader to the end. The reader is left exhausted but is not closed here.
			while (await reader.ReadAsync(cancellationToken))
				rows.Add(MrMrsRow.GetFromReader(reader, tableInfo));
			return rows;
		}


		/// <summary>
		/// Retrieve a <see cref="MrMrsRow"/> directly from the collection.
		/// </summary>
		public MrMrsRow this[int index]
		{
			// Throws for an index outside 0 to Count-1, as the inner list does.
			get { return (MrMrsRow)_innerList[index]; }
		}

		/// <summary>
		/// Add a new row to the colleciton.
		/// </summary>
		public int Add(MrMrsRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add several rows to the collection, equivalent to calling <see cref="Add(MrMrsRow)"/> multiple times.
		/// </summary>
		/// <remarks>This method supports chaining</remarks>
		public MrMrsRows AddRange(IEnumerable<MrMrsRow> rows)
		{
			// Adds one at a time, so an exception partway through leaves the earlier rows already
			// added.
			foreach (MrMrsRow row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>
		/// Add a new row to the collection and return it.
		/// </summary>
		/// <returns>The new <see cref="MrMrsRow"/> object.</returns>
		public MrMrsRow AddNew()
		{
			// Created through CreateChild, so the row is initialised from this collection's index,
			// when one exists, before it is added.
			MrMrsRow newRow = (MrMrsRow)CreateChild();
			base.Add(newRow);
			return newRow;
		}


		/// <summary>
		/// Remove a row from the collection.
		/// </summary>
		public void Remove(MrMrsRow row)
		{
			base.Remove(row);
		}
		protected override TableRowBase CreateChild()
		{
			MrMrsRow newRow = (MrMrsRow)ClassFactory.Create(typeof(MrMrsRow));
			// The sentries are detached before the index updates the new row, then reattached
			// afterwards. This keeps UpdateRow from running against the row's sentries, and the
			// order of the three steps matters.
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(newRow);
				_idx.UpdateRow(newRow);
				newRow.Sentries.Add(sentries);
			}
			return newRow;
		}

		public MrMrsRow[] ToArray()
		{
			// Copies into a typed array. Later changes to the collection do not affect the
			// returned array.
			MrMrsRow[] arr = (MrMrsRow[])_innerList.ToArray(typeof(MrMrsRow));

			return arr;
		}

		/// <summary>
		/// Gets a short string describing the collection.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new();
			// Shows the count, then at most the first five rows, then an ellipsis line when more
			// than five exist. For example, 7 rows print the count, 5 row lines, and "...".
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>
		/// Identifies the row field(s) that acts as the index into the row collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MrMrsRowsIdx : MrMrsRow.MrMrsRowIdxBase
		{
			protected MrMrsRowsIdx()
			{
			}
		}

		/// <summary>
		/// This nested class is used for performing custom searches such that
		/// the rows can be added and removed from the data cache / row collections.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MrMrsRows.MrMrsRowsIdx
		{
			/// <summary>
			/// Null until set or combined, meaning no restriction has been given.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructor
			/// </summary>
			public CustomSearch()
			{
				// The ordering is created once and exposed read-only. Callers change its contents
				// instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// The row index must implement this method, as it is responsible for updating the
			/// indexing field of a new <see cref="MrMrsRow"/> object when added to the collection.
			/// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

			/// <summary>
			/// Access to the (inner) restriction above.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}
			
			/// <summary>
			/// Access to the (inner) ordering.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// The full restriction object.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// The ordering object to use when getting the rows.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Helper method for efficient construction of complex restrictions by concationation of simpler ones.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call adopts the right-hand side as it is. Later calls combine it with
				// what is already there, so calls chain left to right: A, then B, then C gives (A
				// and B) and C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Helper method for efficient construction of complex restrictions by concationation of simpler ones.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing RestrictionAnd and RestrictionOr nests in call order with no precedence.
				// For example, And(A), Or(B), And(C) gives ((A or B) and C).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
