using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Events;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
#pragma warning disable 1998

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Data container of many PersPosRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PersPosRows : TableRowsBase
	{

		/// <summary>
		/// The index object is kept by the base class as _idx; CreateChild uses it to initialize
		/// each new row.
		/// </summary>
		internal PersPosRows(PersPosRow.PersPosRowIdxBase idx) : base(idx) { }

		

		/// <summary>
		/// Perform some operation on each element in the collection.
		/// </summary>
		/// <param name="whatToDo">The function to execute on each element.</param>
		public void ForEach(Action<PersPosRow> whatToDo)
		{
			// The action runs on the live list, so it must not add rows to or remove rows from
			// this container.
			foreach (PersPosRow obj in _innerList) {
				whatToDo(obj);
			}
		}


		/// <summary>
		/// Finds the first element in the collection, that makes the given condition return true.
		/// </summary>
		/// <param name="condition">The condition to evaluate for each item.</param>
		public PersPosRow Find(Predicate<PersPosRow> condition)
		{
			foreach (PersPosRow obj in _innerList) {
				if (condition(obj))
					return obj;
			}
			// Null rather than an exception when nothing matches, including on an empty container.
			return null;
		}


		/// <summary>
		/// Finds all elements in the collection, that make the given condition return true.
		/// </summary>
		/// <param name="condition">The condition to evaluate for each item.</param>
		public PersPosRows FindAll(Predicate<PersPosRow> condition)
		{
			// Matches go into a new container made through the class factory. The rows themselves
			// are shared with this container, not copied.
			PersPosRows list = CreateNew();
			foreach (PersPosRow obj in _innerList) {
				if (condition(obj))
					list.Add(obj);
			}
			return list;
		}

		/// <summary>
		/// Creates a new orphan instance of the PersPosRows class.
		/// </summary>
		public new static PersPosRows CreateNew()
		{
			// Creation goes through ClassFactory, so a registered subtype can be returned; the
			// cast throws if that registration is not a PersPosRows.
			return (PersPosRows) ClassFactory.Create(typeof(PersPosRows));
		}


		/// <summary>
		/// Reads the rows from the provided CustomSearch.
		/// </summary>
		/// <param name="query">The CustomSearch to query.</param>
		/// <param name="cancellationToken">CancellationToken to use or Default.</param>
		public async static Task<PersPosRows> GetFromCustomSearchAsync(PersPosRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
				return await query.ToPersPosRowsAsync(cancellationToken);
		}


		/// <summary>
		/// Creates PersPosRows from a SoReader.
		/// Typically used to create a single row with child records.
		/// Does not cancel.
		/// </summary>
		/// <param name="reader">The SoDataReader object to read from.</param>
		/// <param name="tableInfo">The PersPosTableInfo instance describing the target table.</param>
		/// <param name="cancellationToken">CancellationToken to use or Default.</param>
		public async static Task<PersPosRows> GetFromReaderAsync(SoDataReader reader, PersPosTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			var result = CreateNew();
			// Reads until the reader is exhausted, and reads no further pages. An empty reader
			// gives an empty container.
			while(await reader.ReadAsync(cancellationToken)) {
				result.Add(PersPosRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		#region | Industrial |

		//This section contains properties and methods most likely to be seen from an industrial sized application.
		//Application code making use of the Industrial section may be at risk, whenever the stable section is changed.

		/// <summary>
		/// Gets the PersPosRow at the indicated position in the container.
		/// </summary>
		public new PersPosRow this[int index] {get {return (PersPosRow) _innerList[index];}}


		/// <summary>
		/// Adds the specified row to the container.
		/// </summary>
		/// <param name="row">The PersPosRow to add to the container.</param>
		/// <returns name="position">The index in the container of the row added.</returns>
		public new int Add(PersPosRow row)
		{
			return base.Add(row);
		}


		/// <summary>
		/// Adds the specified rows to the container.
		/// </summary>
		/// <param name="rows">The PersPosRows to add to the container.</param>
		public PersPosRows AddRange(IEnumerable<PersPosRow> rows)
		{
			foreach (PersPosRow row in rows) {
				// Goes straight to base.Add for each row, in enumeration order.
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Creates and appends a new empty row to the collection.
		/// </summary>
		/// <returns>The new PersPosRow</returns>
		public new PersPosRow AddNew()
		{
			// CreateChild applies the index initialization before the row is appended.
			PersPosRow row = (PersPosRow) CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes the specified row from the container.
		/// </summary>
		/// <param name="row">The PersPosRow to remove from the container.</param>
		/// <exception cref="System.ArgumentException">The row was not found in the collection.</exception>
		public void Remove(PersPosRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new orphan instance of the TableRowBase class.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			PersPosRow row = (PersPosRow) ClassFactory.Create(typeof(PersPosRow));
			// Orphan containers have no index, and their new rows are left as the factory created
			// them.
			if (_idx != null)
			{
				// The sentries are detached before UpdateRow and reattached after it, so that
				// initializing the row from the index is not blocked or altered by its security
				// sentries.
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Converts the container to an PersPosRow[] array.
		/// </summary>
		public PersPosRow[] ToArray()
		{
			// The cast throws if any item in the list is not a PersPosRow.
			return (PersPosRow[]) _innerList.ToArray(typeof(PersPosRow));
		}

		/// <summary>
		/// PersPosRows ToString
		/// </summary>
		/// <returns>PersPosRows ToString</returns>
		public override string ToString()
		{
			var s = new StringBuilder();

			s.AppendFormat("{0}", Count);
			s.Append(" :");
			// At most the first five rows are listed, and an ellipsis line marks that more exist.
			// For example, with Count 8 the output is "8 :", then five row lines, then "...".
			for (int i=0; i < Math.Min(5, Count); i++) {
				s.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5) {
				s.AppendFormat("{0}...", Environment.NewLine);
			}
			
			return s.ToString();
		}

		#endregion


		/// <summary>
		/// Abstract class used for creating intelligent containers
		/// that take care of initializing data when newly created rows
		/// are inserted. This class is overridden and filled with appropriate
		/// properties for every unique query.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PersPosRowsIdx : PersPosRow.PersPosRowIdxBase 
		{
			/// <summary>
			/// Constructor
			/// </summary>
			protected PersPosRowsIdx() {}

		}

		/// <summary>
		/// The CustomSearch class returns PersPosRows for a specific CustomSearch.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PersPosRows.PersPosRowsIdx
		{
		    private Restriction _restriction;
		    private OrderBy _orderBy;


			public CustomSearch() {
				// The order-by always exists, even when empty, so callers can add to OrderBy
				// without a null check. The restriction starts as null, which means no filter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
				

			/// <summary>
			/// Required for PersPosRows.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}
			
			
			/// <summary>
			/// Required for PersPosRows.
			/// </summary>
			protected override Restriction InnerRestriction {
				get {return _restriction;}
			}
			
			
			/// <summary>
			/// Required for PersPosRows.
			/// </summary>
			protected override OrderBy InnerOrderBy {
				get {return _orderBy;}
			}



			/// <summary>
			/// Use "Restrictions.*" to build filtering restrictions e.g. Restriction = Restrictions.PersonId.EQ(7) ^ Restrictions.JobTitle.IN("Doer","Actor");
			/// </summary>
			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			
			/// <summary>
			/// OrderBy can be used to have the container sort the search results.
			/// Think of placing a couple of OrderBy s into a List and letting 
			/// an external User Interface do the sorting when clicking headers.
			/// Also, the First() related methods on the result of a search,
			/// might not reveal the expected row because it has not been sorted,
			/// which in this case means it is not the first row in the result.
			/// </summary>
			public OrderBy OrderBy {
				get {return _orderBy;}
			}


			/// <summary>Appends to the current (if any) Restriction. outer.RestrictionsAnd(other) means outer = outer AND other.</summary>
			/// <param name="rightHandSide">The restriction to "AND" with the current (if any). Parameter is used in the expression (ourRestriction AND rightHandSide) </param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// With no restriction yet, the right-hand side becomes the whole restriction,
				// because there is nothing to AND it with.
				if(this._restriction == null) 
				{
					this._restriction = rightHandSide;
				}
				else
				{
					this._restriction = this._restriction.And(rightHandSide);
				}
			}


			/// <summary>Appends to the current (if any) Restriction. outer.RestrictionsOr(other) means outer = outer OR other.</summary>
			/// <param name="rightHandSide">The restriction to "OR" with the current (if any). Parameter is used in the expression (ourRestriction OR rightHandSide) </param>
			public void RestrictionOr(Restriction rightHandSide) {
				// As in RestrictionAnd, a null current restriction is simply replaced. Mixing And
				// and Or calls nests the expressions in call order, since each call wraps the
				// previous result.
				if (this._restriction == null) {
					this._restriction = rightHandSide;
				} else {
					this._restriction = this._restriction.Or(rightHandSide);
				}
			}


		} //CustomSearch


			
	} //PersPosRows
} //ZenreTix.CRM.Rows
