using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Abstract.DataBase;
using System.Text;
#pragma warning disable 1591
/// <summary> Represents multiple rows in the AttachmentLocation-table </summary>
namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]	
	public class AttachmentLocationRows : TableRowsBase
	{
		/// <summary>
		/// Protected constructor
		/// </summary>
		internal AttachmentLocationRows(AttachmentLocationRow.AttachmentLocationRowIdxBase idx) : base(idx) { }
		/// <summary>
		/// Provides a short form for manipulating rows in the collection
		/// Call the method 'whatToDo' on every instance in the collection
		/// </summary>
		public void ForEach(Action<AttachmentLocationRow> whatToDo)
		{
			foreach (AttachmentLocationRow row in _innerList)
				whatToDo(row);
		}
		/// <summary>
		/// Finds rows in the collection on its contents (similar to ForEach)
		/// </summary>
		/// <returns>The first row that fulfills the condition (null if not found)</returns>
		public AttachmentLocationRow Find(Predicate<AttachmentLocationRow> condition)
		{
			foreach (AttachmentLocationRow row in _innerList)
				if (condition(row))
					return row;
			// Returns null when no row matches. It also returns null on an empty collection, so
			// callers must check before use.
			return null;
		}
		/// <summary>
		/// Finds rows (plural) in the collection on its contents (similar to ForEach)
		/// </summary>
		/// <returns>All rows that fulfills the condition (empty collection if not found)</returns>
		public AttachmentLocationRows FindAll(Predicate<AttachmentLocationRow> condition)
		{
			// CreateNew is used so the result is built through the factory like other collections.
			// The result is always non-null, even when no row matches.
			AttachmentLocationRows result = CreateNew();
			foreach (AttachmentLocationRow row in _innerList)
				if (condition(row))
					result.Add(row);
			return result;
		}		

		/// <summary>
		/// Creates a new instance
		/// </summary>
		public static new AttachmentLocationRows CreateNew()
		{
			// Goes through the class factory so a registered subtype can stand in. The cast fails
			// if the factory returns anything other than an AttachmentLocationRows.
			return (AttachmentLocationRows)ZenreTix.Factory.ClassFactory.Create(typeof(AttachmentLocationRows));
		}


		public static async Task<AttachmentLocationRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToAttachmentLocationRowsAsync(cancellationToken);
		}


		/// <summary>
		/// Internal use only. Creates an instance filled with contents from a reader
		/// </summary>
		public static async Task<AttachmentLocationRows> GetFromReaderAsync(SoDataReader reader, AttachmentLocationTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			AttachmentLocationRows result = CreateNew();
			// Consumes the reader until it is exhausted and leaves it positioned past the last
			// row. Each row is built from the reader's current position.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(AttachmentLocationRow.GetFromReader(reader, tableInfo));
			return result;
		}


		public new AttachmentLocationRow this[int index] { get { return (AttachmentLocationRow)_innerList[index]; } }
		/// <summary>
		/// Appends a row at the end of the collection.
		/// </summary>
		public new int Add(AttachmentLocationRow row)
		{
			return base.Add(row);
		}
		/// <summary>
		/// Adds a IEnumerable of TableRows to this collection
		/// </summary>
		public AttachmentLocationRows AddRange(IEnumerable<AttachmentLocationRow> rows)
		{
			// Calls base.Add directly and returns this, so calls can be chained. A null element in
			// rows is added as is.
			foreach (AttachmentLocationRow row in rows)
				base.Add(row);
			return this;
		}
		/// <summary>
		/// Appends a newly instantiated row at the end of the collection.
		/// </summary>
		public AttachmentLocationRow AddNew()
		{
			AttachmentLocationRow row = (AttachmentLocationRow)CreateChild();
			base.Add(row);
			return row;
		}
		/// <summary>
		/// Removes a row from the collection
		/// </summary>
		public void Remove(AttachmentLocationRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			// The row comes from the class factory rather than a constructor, so a registered
			// replacement type can be produced. The cast requires that type to derive from
			// AttachmentLocationRow.
			AttachmentLocationRow row = (AttachmentLocationRow)ZenreTix.Factory.ClassFactory.Create(typeof(AttachmentLocationRow));
			// In order to avoid any confusion (and protect the user from himself), the SentryCollection that 
			// should be held by the _idx-collection should be replicated in the row. Since no app-level code can change the 
			// sentries in the _idx-collection, it will also hold for the rows in the collection.
			if (_idx != null)
			{
				// The row's own sentries are taken off before UpdateRow and added back afterwards.
				// This keeps them from being replaced by whatever UpdateRow applies.
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Returns the elements in the collection as a new array of AttachmentLocationRow instances.
		/// </summary>
		/// <returns>An array of AttachmentLocationRow instances</returns>
		public AttachmentLocationRow[] ToArray()
		{
			// The cast works because ToArray(Type) builds an array of that element type. This
			// throws if any stored item is not an AttachmentLocationRow.
			return (AttachmentLocationRow[])_innerList.ToArray(typeof(AttachmentLocationRow));
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.AppendFormat("{0} :", this.Count);
			// Only the first five rows are listed after the count, and "..." marks that more
			// exist. For example, 7 rows print "7 :", then five rows, then "...".
			for (int i = 0; i < Math.Min(5, this.Count); i++)
				result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (this.Count > 5)
				result.AppendFormat("{0}...", Environment.NewLine);
			return result.ToString();
		}

		#region Implementation of Row-specific IdxBase
		/// <summary>
		/// Intermediate base-class. No public methods
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class AttachmentLocationRowsIdx : AttachmentLocationRow.AttachmentLocationRowIdxBase
		{
			protected AttachmentLocationRowsIdx()
			{
			}
		}
		
		#region Source: SearchOptions.CustomSearch
		/// <summary>
		/// User-specified search. This implementation custom tailored towards host queries, but sort of usable for client usage as well
		/// 
		/// This search class does NOT let you search on Computed searchable fields. If you need to search on computed fields
		/// please add the field type to the search base class.
		/// 
		/// This search class does NOT let you specify searching/ordering on any sub-table fields. First add it as a
		/// computed searchable field in the base class.
		/// 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AttachmentLocationRows.AttachmentLocationRowsIdx
		{
			public CustomSearch()
			{
				// The order-by is created up front so OrderBy is never null. Callers can add sort
				// terms without creating one themselves.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Left empty, so rows created under a custom search get no values or sentries from it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			ZenreTix.Data.SQL.Restriction _restriction;
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}
			ZenreTix.Data.SQL.OrderBy _orderBy;
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction is taken as is. Later ones are combined with the existing
				// expression, so the order of calls decides how the expression is nested.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Mixing RestrictionAnd and RestrictionOr builds a left-nested expression. For
			/// example, A, then And B, then Or C gives (A and B) or C.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
		#endregion Implementation of Row-specific IdxBase

	}
}
