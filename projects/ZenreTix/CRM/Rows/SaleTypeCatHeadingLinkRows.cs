using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Logging;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Class that implements a collection of SaleTypeCatHeadingLinkRow objects (also known as rows).
	/// Handles creation, indexing, and tracing on creation of new objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SaleTypeCatHeadingLinkRows : TableRowsBase	
	{
		/// <summary>
		/// The index, when present, stamps its key values onto every row this collection creates.
		/// </summary>
		internal SaleTypeCatHeadingLinkRows(SaleTypeCatHeadingLinkRow.SaleTypeCatHeadingLinkRowIdxBase idx) : base(idx) {}

		/// <summary>
		/// Calls the specified action on each SaleTypeCatHeadingLinkRow object.
		/// </summary>
		public void ForEach(Action<SaleTypeCatHeadingLinkRow> whatToDo)
		{
			foreach (SaleTypeCatHeadingLinkRow row in _innerList) { whatToDo(row); }
		}

		/// <summary>
		/// Looks for and returns the first SaleTypeCatHeadingLinkRow object for which the specified
		/// checker function returns true. If no such object exists, null is returned.
		/// </summary>
		public SaleTypeCatHeadingLinkRow Find(Predicate<SaleTypeCatHeadingLinkRow> condition)
		{
			foreach (SaleTypeCatHeadingLinkRow row in _innerList)
			{
				if (condition(row)) return row;
			}
			return null;
		}

		/// <summary>
		/// Looks for and returns a new SaleTypeCatHeadingLinkRows collection containing the
		/// SaleTypeCatHeadingLinkRow objects for which the specified check function returns true.
		/// </summary>
		public SaleTypeCatHeadingLinkRows FindAll(Predicate<SaleTypeCatHeadingLinkRow> condition)
		{
			// The result holds the same row objects, not copies, and is built through the factory,
			// so it has no index of its own.
			SaleTypeCatHeadingLinkRows rows = CreateNew();
			foreach (SaleTypeCatHeadingLinkRow row in _innerList)
			{
				if (condition(row)) rows.Add(row);
			}
			return rows;
		}

		/// <summary>
		/// Creates and returns a new empty instance of SaleTypeCatHeadingLinkRows
		/// </summary>
		public static SaleTypeCatHeadingLinkRows CreateNew()
		{
			// Creation goes through the class factory, so a registered subtype may be returned in
			// place of this class.
			return (SaleTypeCatHeadingLinkRows)ClassFactory.Create(typeof(SaleTypeCatHeadingLinkRows));
		}

		/// <summary>
		/// Creates and returns a SaleTypeCatHeadingLinkRows collection using a database select
		/// statement constructed from the specified CustomSearch object.
		/// </summary>
		public static async System.Threading.Tasks.Task<SaleTypeCatHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSaleTypeCatHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates and returns a SaleTypeCatHeadingLinkRows collection using a database select
		/// statement constructed from the specified IdxSaleTypeCatId object.
		/// </summary>
		public static async System.Threading.Tasks.Task<SaleTypeCatHeadingLinkRows> GetFromIdxSaleTypeCatIdAsync(int saleTypeCatId, CancellationToken cancellationToken = default)
		{
			return await new IdxSaleTypeCatId(saleTypeCatId).ToSaleTypeCatHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates and returns a SaleTypeCatHeadingLinkRows collection using a database select
		/// statement constructed from the specified IdxHeadingId object.
		/// </summary>
		public static async System.Threading.Tasks.Task<SaleTypeCatHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
		{
			return await new IdxHeadingId(headingId).ToSaleTypeCatHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until the reader is exhausted and leaves it positioned at the end; the reader is
		/// not closed here.
		/// </summary>
		public static async System.Threading.Tasks.Task<SaleTypeCatHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, SaleTypeCatHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
				result.Add(SaleTypeCatHeadingLinkRow.GetFromReader(reader, tableInfo));
			return result;
		}
		/// <summary>
		/// Gets the SaleTypeCatHeadingLinkRow object at the specified index in this collection.
		/// </summary>
		public SaleTypeCatHeadingLinkRow this[int index] { get { return (SaleTypeCatHeadingLinkRow)_innerList[index]; } }

		/// <summary>
		/// Adds a SaleTypeCatHeadingLinkRow to this collection by copying its values. Returns
		/// the index of the created object within this collection. If the row implements
		/// security sentries, a new SentryCollection containing the existing sentries are added
		/// to the target row after it has been created and initialized by the index.
		/// </summary>
		public int Add(SaleTypeCatHeadingLinkRow row) { return base.Add(row); }

		/// <summary>
		/// Adds the specified SaleTypeCatHeadingLinkRow objects to this collection.
		/// </summary>
		public SaleTypeCatHeadingLinkRows AddRange(System.Collections.Generic.IEnumerable<SaleTypeCatHeadingLinkRow> rows)
		{
			// Rows are added one by one, so an exception partway leaves the earlier rows in the
			// collection.
			foreach (SaleTypeCatHeadingLinkRow row in rows) base.Add(row);
			return this;
		}

		/// <summary>
		/// Creates a SaleTypeCatHeadingLinkRow and adds it to this collection. Returns the
		/// created object.
		/// </summary>
		public SaleTypeCatHeadingLinkRow AddNew() 
		{ 
			// CreateChild applies the index values before the row is added, so a new row already
			// matches this collection's filter.
			SaleTypeCatHeadingLinkRow row = (SaleTypeCatHeadingLinkRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes the first occurrence of the specified SaleTypeCatHeadingLinkRow from this collection.
		/// </summary>
		public void Remove(SaleTypeCatHeadingLinkRow row) { base.Remove(row); }

		/// <summary>
		/// Creates a SaleTypeCatHeadingLinkRow object and initializes it according to this
		/// index, if any.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			SaleTypeCatHeadingLinkRow row = (SaleTypeCatHeadingLinkRow)ClassFactory.Create(typeof(SaleTypeCatHeadingLinkRow));
			if (_idx != null)
			{
				// Sentries are removed while the index writes its key values and are put back
				// afterwards, so setting those fields is not subject to them.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Copies the elements of this collection to a SaleTypeCatHeadingLinkRow array.
		/// </summary>
		public SaleTypeCatHeadingLinkRow[] ToArray() 
		{ 
			return (SaleTypeCatHeadingLinkRow[])_innerList.ToArray(typeof(SaleTypeCatHeadingLinkRow));
		}

		/// <summary>
		/// Returns a string representation for this SaleTypeCatHeadingLinkRows object.
		/// </summary>
		public override string ToString() 
		{
			StringBuilder s = new StringBuilder();
			s.AppendFormat("{0} :", Count);
			// At most five rows are shown after the count, and a trailing ellipsis marks that more
			// exist. For example, eight rows print "8 :", five rows and "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
				s.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
			if (Count > 5) s.AppendFormat("{0}...", Environment.NewLine);
			return s.ToString();
		}

		/// <summary>
		/// Class SaleTypeCatHeadingLinkRowsIdx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SaleTypeCatHeadingLinkRowsIdx : SaleTypeCatHeadingLinkRow.SaleTypeCatHeadingLinkRowIdxBase
		{
			protected SaleTypeCatHeadingLinkRowsIdx() { }
		}

		/// <summary>
		/// Class IdxSaleTypeCatId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSaleTypeCatId : SaleTypeCatHeadingLinkRowsIdx
		{
			private int _saleTypeCatId;

			public IdxSaleTypeCatId(int saleTypeCatId)
			{
				_saleTypeCatId = saleTypeCatId;
			}

			public int SaleTypeCatId
			{
				get { return _saleTypeCatId; }
				// Changing the key raises OnIndexChanged so anything built on the old value can
				// react.
				set { _saleTypeCatId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Gives new rows the category id, so rows created under this index satisfy its own
			/// restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SaleTypeCatHeadingLinkRow)baseRow).SaleTypeCatId = _saleTypeCatId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// The value is passed as a parameter, not inlined into the statement text.
				get { return TableInfo.SaleTypeCatId.Equal(ZenreTix.Data.S.Parameter(_saleTypeCatId)); }
			}
		}

		/// <summary>
		/// Class IdxHeadingId
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxHeadingId : SaleTypeCatHeadingLinkRowsIdx
		{
			private int _headingId;

			public IdxHeadingId(int headingId)
			{
				_headingId = headingId;
			}

			public int HeadingId
			{
				get { return _headingId; }
				set { _headingId = value; OnIndexChanged(); }
			}

			/// <summary>
			/// Gives new rows the heading id, so rows created under this index satisfy its own
			/// restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SaleTypeCatHeadingLinkRow)baseRow).HeadingId = _headingId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.HeadingId.Equal(ZenreTix.Data.S.Parameter(_headingId)); }
			}
		}

		/// <summary>
		/// Class CustomSearch
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SaleTypeCatHeadingLinkRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free-form search has no single key to copy, so new rows are left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// Null until a restriction is set or combined, which leaves the select
				// unrestricted.
				get { return _restriction; }
			}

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
				// No setter: callers add sort terms to the instance made in the constructor.
				get { return _orderBy; }
			}

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first term is taken as is; later terms are combined with the existing
                // restriction.
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mixing RestrictionAnd and RestrictionOr groups from the left, so A then And B then
            /// Or C gives (A and B) or C.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null) _restriction = rightHandSide;
                else _restriction = _restriction.Or(rightHandSide);
            }
		}
	}
}
