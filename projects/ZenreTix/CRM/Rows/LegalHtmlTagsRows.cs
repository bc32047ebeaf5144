/*
 * Holds a typed list of LegalHtmlTagsRow objects on top of the untyped base collection, with
 * search, factory creation and loading from a reader. Collections and rows are built through
 * ClassFactory. A row created by AddNew goes through CreateChild, which lets the collection's
 * index object write into it while the row's sentries are held aside. The nested CustomSearch is
 * an index that changes no rows; it builds up a restriction and an order-by, and
 * GetFromCustomSearchAsync passes it to ToLegalHtmlTagsRowsAsync to get the rows.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Collections.Generic;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class LegalHtmlTagsRows: TableRowsBase
	{
		internal LegalHtmlTagsRows(LegalHtmlTagsRow.LegalHtmlTagsRowIdxBase idx)
			: base(idx)
		{
		}

		public void ForEach(Action<LegalHtmlTagsRow> whatToDo)
		{
			foreach (LegalHtmlTagsRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Scans in list order and returns the first match, or null when none match or the list is
		/// empty.
		/// </summary>
		public LegalHtmlTagsRow Find(Predicate<LegalHtmlTagsRow> condition)
		{
			foreach (LegalHtmlTagsRow row in _innerList)
				if (condition(row))
					return row;

			return null;
		}

		/// <summary>
		/// The result holds the same row objects, not copies, so changing a row through either
		/// collection is visible in both.
		/// </summary>
		public LegalHtmlTagsRows FindAll(Predicate<LegalHtmlTagsRow> condition)
		{
			LegalHtmlTagsRows ret = CreateNew();
			foreach (LegalHtmlTagsRow row in _innerList)
				if (condition(row))
					ret.Add(row);

			return ret;
		}

		public static LegalHtmlTagsRows CreateNew()
		{
			// Because of the as cast, the result is null if the factory returns an object of
			// another type.
			return ClassFactory.Create(typeof(LegalHtmlTagsRows)) as LegalHtmlTagsRows;
		}
		
		public static async Task<LegalHtmlTagsRows> GetFromCustomSearchAsync(LegalHtmlTagsRows.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToLegalHtmlTagsRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until ReadAsync returns false, building one row from each reader position. The
		/// reader is left after its last row.
		/// </summary>
		public static async Task<LegalHtmlTagsRows> GetFromReaderAsync(SoDataReader reader, LegalHtmlTagsTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			LegalHtmlTagsRows result = CreateNew();
			while(await reader.ReadAsync(cancellationToken))
				result.Add(LegalHtmlTagsRow.GetFromReader(reader, tableInfo));
			return result;
		}

		public new LegalHtmlTagsRow this[int index]
		{
			get{ return (LegalHtmlTagsRow)_innerList[index]; }
		}

		public new int Add(LegalHtmlTagsRow row)
		{
			return base.Add (row);
		}

		/// <summary>
		/// Returns this so calls can be chained; the rows are added one by one in enumeration
		/// order.
		/// </summary>
		public LegalHtmlTagsRows AddRange(IEnumerable<LegalHtmlTagsRow> rows)
		{
			foreach (LegalHtmlTagsRow row in rows)
				base.Add(row);

			return this;
		}

		public LegalHtmlTagsRow AddNew()
		{
			LegalHtmlTagsRow row = (LegalHtmlTagsRow)CreateChild();
			Add(row);
			return row;
		}

		public void Remove(LegalHtmlTagsRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// When the collection has an index, the row's sentries are removed while the index writes
		/// into the row and are added back afterwards, so they are not attached during that update.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var row = ClassFactory.Create(typeof(LegalHtmlTagsRow)) as LegalHtmlTagsRow;
			if (_idx != null)
			{
				var sentries=RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		public new LegalHtmlTagsRow[] ToArray()
		{
			return (LegalHtmlTagsRow[]) _innerList.ToArray(typeof (LegalHtmlTagsRow));
		}

		/// <summary>
		/// Shows the count and then at most five rows, each on its own line. With 7 rows the output
		/// is "7 :", five row lines and a final "...".
		/// </summary>
		public override string ToString()
		{
			var value = new StringBuilder();
			value.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				value.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				value.AppendFormat("{0}...", Environment.NewLine);

			return value.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class LegalHtmlTagsRowsIdx : LegalHtmlTagsRow.LegalHtmlTagsRowIdxBase
		{
			protected LegalHtmlTagsRowsIdx() : base()
			{
			}
		}
		
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : LegalHtmlTagsRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch() : base()
			{
				// The order-by is created here so OrderBy is never null and callers can add terms
				// to it; the restriction starts as null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty, so rows created under a custom search get no values from it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override Restriction InnerRestriction
			{
				get{return _restriction;}
			}
			
			protected override OrderBy InnerOrderBy
			{
				get{return _orderBy;}
			}
			
			public Restriction Restriction
			{
				set{_restriction = value;}
				get{return _restriction;}
			}
			
			public OrderBy OrderBy
			{
				get{return _orderBy;}
			}
			
			/// <summary>
			/// The first call only stores the restriction. Later calls combine in call order:
			/// RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) builds a.And(b).Or(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
