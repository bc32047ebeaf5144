/*
 * Holds a list of AudienceLayoutRow objects on top of TableRowsBase's inner list, with typed
 * indexing, add, remove and search helpers. New collections and rows come from ClassFactory, and
 * rows created through AddNew go through CreateChild, which lets the collection's index object
 * fill them in. CustomSearch is an index object that carries a caller-built Restriction and
 * OrderBy. GetFromCustomSearchAsync hands a CustomSearch to ToAudienceLayoutRowsAsync to run the
 * query. GetFromReaderAsync builds a collection by reading a data reader to its end.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Rows in _innerList are cast back to AudienceLayoutRow on every typed access.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AudienceLayoutRows : TableRowsBase
	{
		internal AudienceLayoutRows(AudienceLayoutRow.AudienceLayoutRowIdxBase idx) : base(idx) {}

		#region these generic methods are ok, just leave them alone :-)
		public void ForEach(Action<AudienceLayoutRow> whatToDo)
		{
			foreach(AudienceLayoutRow row in _innerList)
				whatToDo(row);
		}

		public AudienceLayoutRow Find(Predicate<AudienceLayoutRow> condition)
		{
			// Returns the first row in list order that matches, or null when none does or the list
			// is empty.
			foreach(AudienceLayoutRow row in _innerList)
				if(condition(row))
					return row;
			return null;
		}

		public AudienceLayoutRows FindAll(Predicate<AudienceLayoutRow> condition)
		{
			// The result is a new collection from CreateNew holding the same row objects, not
			// copies; when nothing matches it is an empty collection, not null.
			AudienceLayoutRows rows = CreateNew();
			foreach(AudienceLayoutRow row in _innerList)
				if(condition(row))
					rows.Add(row);
			return rows;
		}
		#endregion

		public static AudienceLayoutRows CreateNew()
		{
			return (AudienceLayoutRows)ClassFactory.Create(typeof(AudienceLayoutRows));
		}
		
		public static async Task<AudienceLayoutRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = new ())
		{
			return await query.ToAudienceLayoutRowsAsync(cancellationToken);
		}
		
		public static async Task<AudienceLayoutRows> GetFromReaderAsync(SoDataReader reader, AudienceLayoutTableInfo tableInfo, CancellationToken cancellationToken = new ())
		{
			var result = CreateNew();
			// Reads until ReadAsync reports no more rows, so an empty reader gives an empty
			// collection; the reader is left at its end and is not disposed here.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(AudienceLayoutRow.GetFromReader(reader, tableInfo));

			return result;
		}
		



		#region this is the list of AudienceLayoutRow implementation

		public AudienceLayoutRow this[int index]
		{
			get
			{
				return (AudienceLayoutRow) _innerList[index];
			}
		}

		public int Add(AudienceLayoutRow row)
		{
			return base.Add(row);
		}

		public AudienceLayoutRows AddRange(System.Collections.Generic.IEnumerable<AudienceLayoutRow> rows)
		{
			foreach (var item in rows)
				Add(item);

			return this;
		}

		public AudienceLayoutRow AddNew()
		{
			// Unlike Add, the row is created by the collection itself, so any index attached to
			// the collection has already filled the row in.
			AudienceLayoutRow row = (AudienceLayoutRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(AudienceLayoutRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{			
			AudienceLayoutRow row = (AudienceLayoutRow)ClassFactory.Create(typeof(AudienceLayoutRow));
			if (_idx != null)
			{
				// When an index is attached, the row's sentries are detached first, the index
				// writes its values into the row, and only then are the sentries added back, so
				// UpdateRow runs on a row without them.
				Security.SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}
		#endregion

		public AudienceLayoutRow[] ToArray()
		{
			return (AudienceLayoutRow[]) _innerList.ToArray(typeof(AudienceLayoutRow));
		}

		#region public override string ToString()
		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			
			// Output starts with the count and lists at most five rows, one per line; with 7 rows
			// it prints "7 :", five row lines, then "...".
			result.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
				result.AppendFormat("{0}...", Environment.NewLine);
			return result.ToString();
		}
		#endregion

		#region public abstract class AudienceLayoutRowsIdx : AudienceLayoutRow.AudienceLayoutRowIdxBase
		/// <summary>
		/// This class is a simple base class for the 
		/// real SQL WHERE condition input classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class AudienceLayoutRowsIdx : AudienceLayoutRow.AudienceLayoutRowIdxBase		
		{		
			/// <summary>
			/// Constructor
			/// </summary>
			protected AudienceLayoutRowsIdx() {}
		}
		#endregion

		#region public sealed class CustomSearch : AudienceLayoutRowsIdx
		/// <summary>
		/// This is for overriding/implementing framework 
		/// core functionality/logic without compromising 
		/// the neat application level protection offered.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AudienceLayoutRowsIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is first
			/// called; InnerRestriction passes this same value to the base class.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction _restriction;
			/// <summary>
			/// Order By Clauses.
			/// </summary>
			private ZenreTix.Data.SQL.OrderBy _orderBy;
			/// <summary>
			/// Constructor
			/// </summary>
			public CustomSearch()
			{
				// Created once here, and OrderBy has no setter, so callers add ordering to this
				// object; InnerOrderBy exposes the same instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// CustomSearch writes nothing into rows created while it is the collection's index.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}

			protected override

			 ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override

			 ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Where condition for any user defined search extensions.
			/// </summary>
			public

			 ZenreTix.Data.SQL.Restriction Restriction
			 {
				 get
				 {
					 return _restriction;
				 }
				 set
				 {
					 _restriction = value;
				 }
			 }
			/// <summary>
			/// Order by clause for any user defined search extensions.
			/// </summary>
			public new OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Convenient way to add an AND condition to your statement
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction becomes the whole condition, and later ones are combined
				// left to right, so RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) gives
				// a.And(b).Or(c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Convenient way to add an OR condition to your statement
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
