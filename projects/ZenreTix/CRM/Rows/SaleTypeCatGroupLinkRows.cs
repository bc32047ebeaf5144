/*
 * Holds a typed list of SaleTypeCatGroupLink rows on top of TableRowsBase's untyped inner list,
 * and defines the index classes that say which rows to load. The static GetFrom methods build an
 * index object (by sale type category id, by group id, or a custom restriction and ordering) and
 * ask it to load the rows, while GetFromReaderAsync reads rows from an already open reader. When
 * the collection has an index, CreateChild copies that index's key value into each new row through
 * UpdateRow, so rows made by AddNew match the lookup that loaded the collection. CustomSearch
 * builds its restriction step by step with AND or OR and keeps its own ordering.
 */
#pragma warning disable 1591

using System;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.DataSearch;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.UDefSupport;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SaleTypeCatGroupLinkRows : TableRowsBase
	{
		/// <summary>
		/// Takes the index that describes which rows this collection stands for; callers outside
		/// the assembly get instances through CreateNew or the GetFrom methods.
		/// </summary>
		internal SaleTypeCatGroupLinkRows(SaleTypeCatGroupLinkRow.SaleTypeCatGroupLinkRowIdxBase idx) : 
				base(idx)
		{
		}


		/// <summary>
		/// Runs the action on each row in list order.
		/// </summary>
		public void ForEach(Action<SaleTypeCatGroupLinkRow> whatToDo)
		{
			foreach (SaleTypeCatGroupLinkRow row in _innerList)
				whatToDo(row);

		}


		/// <summary>
		/// Returns the first matching row in list order, or null when no row matches or the list is
		/// empty.
		/// </summary>
		public SaleTypeCatGroupLinkRow Find(Predicate<SaleTypeCatGroupLinkRow> condition)
		{
			foreach (SaleTypeCatGroupLinkRow row in _innerList)
			{
				if (condition(row))
					return row;
			}

			return null;
		}


		public SaleTypeCatGroupLinkRows FindAll(Predicate<SaleTypeCatGroupLinkRow> condition)
		{
			// The result is a separate collection from CreateNew holding the same row objects, so
			// changes to a found row show in both collections; it is empty when nothing matches.
			SaleTypeCatGroupLinkRows matches = CreateNew();

			foreach (SaleTypeCatGroupLinkRow row in _innerList)
			{
				if (condition(row))
					matches.Add(row);
			}

			return matches;
		}


		public static SaleTypeCatGroupLinkRows CreateNew()
		{
			// Goes through ClassFactory instead of a constructor; the cast needs the factory to
			// return this class or a subclass.
			return (SaleTypeCatGroupLinkRows)ClassFactory.Create(typeof(SaleTypeCatGroupLinkRows));
		}


		public static async Task<SaleTypeCatGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToSaleTypeCatGroupLinkRowsAsync(cancellationToken);
		}


		/// <summary>
		/// For example, 7 loads the rows whose SaleTypeCatId equals 7, using the restriction that
		/// IdxSaleTypeCatId builds.
		/// </summary>
		public static async Task<SaleTypeCatGroupLinkRows> GetFromIdxSaleTypeCatIdAsync(int saleTypeCatId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxSaleTypeCatId idx = new IdxSaleTypeCatId(saleTypeCatId);
			return await idx.ToSaleTypeCatGroupLinkRowsAsync(cancellationToken);
		}


		public static async Task<SaleTypeCatGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxGroupId idx = new IdxGroupId(groupId);
			return await idx.ToSaleTypeCatGroupLinkRowsAsync(cancellationToken);
		}


		public static async Task<SaleTypeCatGroupLinkRows> GetFromReaderAsync(SoDataReader reader, SaleTypeCatGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			SaleTypeCatGroupLinkRows result = CreateNew();

			// Reads until the reader has no more records, adding rows in reader order; with no
			// records the result is empty.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(SaleTypeCatGroupLinkRow.GetFromReader(reader, tableInfo));

			return result;
		}


		public SaleTypeCatGroupLinkRow this[int index]
		{
			get
			{
				return (SaleTypeCatGroupLinkRow)_innerList[index];
			}
		}


		/// <summary>
		/// Hides the base Add so that only typed rows can be added; returns what the base Add
		/// returns.
		/// </summary>
		public new int Add(SaleTypeCatGroupLinkRow row)
		{
			return base.Add(row);
		}


		public SaleTypeCatGroupLinkRows AddRange(IEnumerable<SaleTypeCatGroupLinkRow> rows)
		{
			// Adds the rows one at a time and returns this collection so calls can be chained; a
			// null sequence throws when the foreach starts.
			foreach (SaleTypeCatGroupLinkRow row in rows)
				Add(row);

			return this;
		}


		public SaleTypeCatGroupLinkRow AddNew()
		{
			// Goes through CreateChild so the new row already carries the index key before it is
			// appended.
			SaleTypeCatGroupLinkRow result = (SaleTypeCatGroupLinkRow)CreateChild();
			Add(result);
			return result;
		}


		public new void Remove(SaleTypeCatGroupLinkRow row)
		{
			base.Remove(row);
		}


		protected override TableRowBase CreateChild()
		{
			SaleTypeCatGroupLinkRow child = (SaleTypeCatGroupLinkRow)ClassFactory.Create(typeof(SaleTypeCatGroupLinkRow));

			// A collection without an index returns a blank row.
			if (_idx != null)
			{
				// Sentries are taken off the row while the index writes its key value and put back
				// afterwards, so that write happens with no sentries attached.
				SentryCollection sc = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(sc);
			}

			return child;
		}


		public SaleTypeCatGroupLinkRow[] ToArray()
		{
			// Returns a separate typed array; adding or removing rows later does not change it.
			return (SaleTypeCatGroupLinkRow[])_innerList.ToArray(typeof(SaleTypeCatGroupLinkRow));
		}


        /// <summary>
        /// Describe the rows as a string.  Only the first five rows are listed.
        /// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);

            // For example, with 7 rows the text is "7 :" followed by the first five rows, one per
            // line, then a final "..." line.
            for (int i = 0; i < Math.Min(5, Count); ++i)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}


	   /// <summary>
	   /// Base class for SaleTypeCatGroupLinkRows' "Find by index" classes.
	   /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class SaleTypeCatGroupLinkRowsIdx : SaleTypeCatGroupLinkRow.SaleTypeCatGroupLinkRowIdxBase
		{
			protected SaleTypeCatGroupLinkRowsIdx()
			{
			}
		}


		/// <summary>
		/// Find SaleTypeCatGroupLinkRows by index IdxSaleTypeCatId
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxSaleTypeCatId : SaleTypeCatGroupLinkRowsIdx
		{
			/// <summary>
			/// The sale type category id that this index loads by and stamps onto new rows.
			/// </summary>
			private int _saleTypeCatId;


			public IdxSaleTypeCatId(int saleTypeCatId)
			{
				this._saleTypeCatId = saleTypeCatId;
			}


		public int SaleTypeCatId
		{
			get
			{
				return _saleTypeCatId;
			}
			set
			{
				_saleTypeCatId = value;
				// Tells the base through OnIndexChanged after storing the new value.
				OnIndexChanged();
			}
		}


			/// <summary>
			/// Called by CreateChild to give a new row this index's SaleTypeCatId.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SaleTypeCatGroupLinkRow)baseRow).SaleTypeCatId = _saleTypeCatId;
			}


			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Matches rows whose SaleTypeCatId equals the stored value, passed as a
					// parameter.
					return TableInfo.SaleTypeCatId.Equal(S.Parameter(_saleTypeCatId));
				}
			}
		}


		/// <summary>
		/// Find SaleTypeCatGroupLinkRows by index IdxGroupId
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxGroupId : SaleTypeCatGroupLinkRowsIdx
		{
			/// <summary>
			/// The group id that this index loads by and stamps onto new rows.
			/// </summary>
			private int _groupId;


			public IdxGroupId(int groupId)
			{
				this._groupId = groupId;
			}


		public int GroupId
		{
			get
			{
				return _groupId;
			}
			set
			{
				_groupId = value;
				OnIndexChanged();
			}
		}


			/// <summary>
			/// Called by CreateChild to give a new row this index's GroupId.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SaleTypeCatGroupLinkRow)baseRow).GroupId = _groupId;
			}


			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.GroupId.Equal(S.Parameter(_groupId));
				}
			}
		}


		/// <summary>
		/// Perform a custom search and return rows of type SaleTypeCatGroupLinkRow
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SaleTypeCatGroupLinkRowsIdx
		{
			/// <summary>
			/// Stays null until it is set directly or through RestrictionAnd or RestrictionOr.
			/// </summary>
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch()
			{
				// The ordering object is made once and has no setter, so callers change ordering
				// by editing the object OrderBy returns.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// A custom search has no single key column, so new rows are left as they are.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// nothing to update
			}


			/// <summary>
			/// Accumulated restriction.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}


			/// <summary>
			/// Accumulated ordering.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// The Where condition, or WHERE statement.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
			get { return _restriction; }
			set { _restriction = value; }
			}


			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// Add restriction.  (I.e. Restriction = Restriction AND rightHandSide)
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first call only stores the right-hand side, so there is no empty left
				// operand; RestrictionAnd(a) and then RestrictionAnd(b) gives a.And(b).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}


			/// <summary>
			/// Add restriction. (I.e. Restriction = Restriction OR rightHandSide)
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Each call wraps the existing restriction, so calls nest from left to right:
				// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

	}


}

#pragma warning restore 1591
