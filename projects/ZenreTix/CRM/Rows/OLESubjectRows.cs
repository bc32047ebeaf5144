using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Collections;
using ZenreTix.Utils;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Logging.DataAccess;
using ZenreTix.CRM.Logging.Tracing;
using ZenreTix.CRM.Common;
using ZenreTix.SoftDelete;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class consist of generated code.
	/// </summary>
	public class OLESubjectRows : TableRowsBase
	{
		#region Public methods

		/// <summary>
		/// Performs a given function on each row in the collection.
		/// </summary>
		/// <param name="whatToDo">action on row</param>
		public void ForEach(Action<OLESubjectRow> whatToDo)
		{
			// The action runs on the live list, so it must not add or remove rows in this
			// collection while the loop is running.
			foreach (OLESubjectRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		
		/// <summary>
		/// Search the table for the first row that matches a given criterium.
		/// </summary>
		/// <param name="condition">The condition expressed in a <see cref="Predicate{OLESubjectRow}">Predicate&lt;OLESubjectRow&gt;</see> delegate.</param>
		/// <returns>If successfull, a <see cref="OLESubjectRow"/> object matching the condition, otherwise <c>null</c>.</returns>
		public OLESubjectRow Find (Predicate<OLESubjectRow> condition)
		{
			foreach (OLESubjectRow row in _innerList)
			{
				// Rows are tested in list order, so when several rows match, the earliest one is
				// returned.
				if (condition(row)) return row;
			}
			return null;
		}
		
		
		/// <summary>
		/// Search the table for rows that match a given criterium.
		/// </summary>
		/// <param name="condition">The condition expressed in a <see cref="Predicate{OLESubjectRow}">Predicate&lt;OLESubjectRow&gt;</see> delegate.</param>
		/// <returns>An array of <see cref="OLESubjectRow">OLESubjectRows</see> objects matching the condition.</returns>
		public OLESubjectRows FindAll (Predicate<OLESubjectRow> condition)
		{
			// The result is a new collection made through the class factory; it holds the same row
			// objects, not copies.
			OLESubjectRows result = OLESubjectRows.CreateNew();
			foreach (OLESubjectRow row in _innerList)
			{
				if (condition(row)) result.Add(row);
			}
			return result;
		}
		
		#endregion


		#region Creators

		/// <summary>
		/// Creates a new OLESubjectRows instance
		/// </summary>
        public static OLESubjectRows CreateNew()
        {
            // Instances come from the class factory rather than a constructor, so a registered
            // subtype can be returned in place of this class.
            return (OLESubjectRows) ZenreTix.Factory.ClassFactory.Create(typeof(OLESubjectRows));
        }


		/// <summary>
        /// Creates a new OLESubjectRows instance given a custom search
		/// </summary>
		/// <param name="query">The custom search.</param>
		public static OLESubjectRows GetFromCustomSearch(CustomSearch query)
		{
			// This relies on an explicit conversion from CustomSearch to OLESubjectRows declared
			// elsewhere, and that conversion is what runs the search.
			return (OLESubjectRows)query;
		}


		internal OLESubjectRows (OLESubjectRow.OLESubjectRowIdxBase idx) : base (idx)
		{ }


		internal OLESubjectRows (OLESubjectRow.OLESubjectRowIdxBase idx,
		ITableRowLoadHandlerFactory tableRowHandlerFactory)
		: this (idx)
		{
			// Rows are loaded straight away, during construction, through the given handler
			// factory.
			RowsLoad (tableRowHandlerFactory);
		}


		/// <summary>
		/// Abstract base class of all custom-searches OLESubjectRows. To execute use method
		/// ReadFrom.
		/// </summary>
		public abstract class OLESubjectRowsIdx : OLESubjectRow.OLESubjectRowIdxBase
		{
			/// <summary>
			/// Call base class
			/// </summary>
			protected OLESubjectRowsIdx()
			{
			}
		}


		/// <summary>
		/// Development guide: Please note that unless the member is validated in Restriction.Validate() it
		/// will not have full effect in the query
		/// </summary>
		public sealed class CustomSearch : OLESubjectRowsIdx
		{
			/// <summary>
			/// Create for internal usage
			/// </summary>
			public CustomSearch()
			{
				// The order-by is created here and has no setter, so callers add sort terms to
				// this instance rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// Implements abstract method 
			/// </summary>
			/// <param name="row"></param>
			public override void UpdateRow(TableRowBase row)
			{}


			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;


			/// <summary>
			/// Implements abstract method 
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}


			/// <summary>
			/// Implements abstract method 
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// Search criteria
			/// </summary>
			public Restriction Restriction
			{
				set { _restriction = value; }
				get { return _restriction; }
			}


			/// <summary>
			/// Sort critera
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// Add a condition to by search-criteria
			/// </summary>
			/// <param name="rightHandSide">rows must qualify to this criteria</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the restriction itself; later calls combine with
				// everything added so far. RestrictionAnd(a) then RestrictionOr(b) gives (a and
				// b... in the form (a).Or(b).
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.And(rightHandSide);
			}


			/// <summary>
			/// Add an condition to by search-criteria
			/// </summary>
			/// <param name="rightHandSide">one of several condition rows must qualify to</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null) _restriction = rightHandSide;
				else _restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion


		#region Operational methods

		/// <summary>
		/// Create a new OLESubjectRows collection
		/// </summary>
		/// <param name="reader">An SoDataReader</param>
		/// <param name="tableInfo">A table</param>
		public static OLESubjectRows GetFromReader (SoDataReader reader, OLESubjectTableInfo
		tableInfo)
		{
			OLESubjectRows list = OLESubjectRows.CreateNew();
			// The reader is consumed to its end and is not closed here, so closing it is the
			// caller's job.
			while (reader.Read ())
			{
				list.Add (OLESubjectRow.GetFromReader (reader, tableInfo));
			}
			return list;
		}


		/// <summary>
		/// Indexer
		/// </summary>
		public OLESubjectRow this[int index]
		{
			get { return (OLESubjectRow) _innerList [index]; }
		}


		/// <summary>
		/// Add
		/// </summary>
		/// <param name="row">A row to add to this collection</param>
		public int Add(OLESubjectRow row)
		{
			return base.Add(row);
		}


		/// <summary>
		/// Adds a range of OLESubjectRow instances to the underlying collection
		/// </summary>	
		/// <param name="rows">The OLESubjectRow instances</param>
		public OLESubjectRows AddRange(IEnumerable<OLESubjectRow> rows)
		{
			foreach (OLESubjectRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}


		/// <summary>
		/// Create a OLESubjectRow in this collection and be sure it is
		/// associated with the correct row ID
		/// </summary>
		public OLESubjectRow AddNew()
		{
			// CreateChild prepares the row from the current index before it is added, so the new
			// row starts out tied to this collection's search.
			OLESubjectRow row = (OLESubjectRow) CreateChild();
			base.Add (row);
			return row;
		}


		/// <summary>
		/// Remove a row from this collection
		/// </summary>
		/// <param name="row">The row to Remove</param>
		public void Remove(OLESubjectRow row)
		{
			base.Remove (row);
		}
		

		/// <summary>
		/// Creates a new OLESubjectRow instance
		/// </summary>
		protected override TableRowBase CreateChild()
		{
            OLESubjectRow row = (OLESubjectRow) ZenreTix.Factory.ClassFactory.Create(typeof(OLESubjectRow));
			if (_idx != null)
			{
				// Sentries are taken off the row before the index updates it and put back
				// afterwards, so the update runs without their checks and the row keeps the same
				// sentries.
				SentryCollection sentries = this.RemoveSentriesFrom(row);
				_idx.UpdateRow (row);
				row.Sentries.Add (sentries);
			}
			return row;
		}


		/// <summary>
		/// Converts the collection to a array
		/// </summary>
		public OLESubjectRow[] ToArray ()
		{
			return (OLESubjectRow[]) _innerList.ToArray (typeof (OLESubjectRow));
		}
		#endregion

		/// <summary>
		/// String representation which can be written to a log file for tracing purposes.
		/// </summary>
		public override string ToString ()
		{
			StringBuilder sb = new StringBuilder ();
			sb.AppendFormat ("{0} :", Count);
			// At most the first five rows are written to keep trace output short; an ellipsis
			// marks that more rows exist.
			for (int i = 0; i < System.Math.Min (5, this.Count); i++)
				sb.AppendFormat ("{0}{1}", System.Environment.NewLine, this [i].ToString ());
			if (this.Count > 5)
				sb.AppendFormat ("{0}...", System.Environment.NewLine);
			return sb.ToString ();
		}
	}
}
