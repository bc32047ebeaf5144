/*
 * Holds an ordered list of QuickReplyRow objects and the index classes used to load them. An index
 * object supplies the query restriction and, through UpdateRow, the values that new child rows
 * receive: IdxRank uses one rank value, and CustomSearch uses a free restriction and order. The
 * GetFrom methods either run an index or read a data reader, and return the filled collection.
 * Rows and collections are created through ClassFactory, and the collection offers find, filter,
 * add, remove and array helpers over the shared _innerList.
 */
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix;
    using ZenreTix.CRM.Logging;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Security;

    using ZenreTix.Text;
    using ZenreTix.Data.SQL;
    using ZenreTix.Util;
    using ZenreTix.CRM;
    using ZenreTix.Data;
    using ZenreTix.Factory;

    using ZenreTix.Security;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class QuickReplyRows : TableRowsBase
	{
		/// <summary>
		/// The index is handed to the base; CreateChild later checks the stored index against null
		/// before pre-filling new rows.
		/// </summary>
		internal QuickReplyRows(QuickReplyRow.QuickReplyRowIdxBase idx)
			: base(idx)
		{
		}

		public void ForEach(Action<QuickReplyRow> whatToDo)
		{
			foreach (QuickReplyRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first row in list order that matches, or null when none does or the list is
		/// empty.
		/// </summary>
		public QuickReplyRow Find(Predicate<QuickReplyRow> condition)
		{
			foreach (QuickReplyRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// Results go into a fresh collection from CreateNew; this collection is not changed.
		/// </summary>
		public QuickReplyRows FindAll(Predicate<QuickReplyRow> condition)
		{
			QuickReplyRows rows = CreateNew();
 
			foreach (QuickReplyRow row in _innerList)
			{
				if (condition(row))
				{
					rows.Add(row);
				}
			}
 
			return rows;
		}

		public static QuickReplyRows CreateNew()
		{
			return (QuickReplyRows)ClassFactory.Create(typeof(QuickReplyRows));
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class QuickReplyRowsIdx : QuickReplyRow.QuickReplyRowIdxBase
		{
			protected QuickReplyRowsIdx()
			: base()
			{
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxRank : QuickReplyRowsIdx
		{
			private short _rank;

			public IdxRank(short rank)
				: base()
			{
				_rank = rank;
			}

			public short Rank
			{
				get
				{
					return _rank;
				}
				set
				{
					_rank = value;
					// Changing the rank through the property calls OnIndexChanged; the constructor
					// assigns the field directly and does not.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((QuickReplyRow)baseRow).Rank = _rank;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Builds the condition rank equals the stored value, used when this index
					// loads rows.
					return TableInfo.Rank.Equal(S.Parameter(_rank, true));
				}
			}

		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<QuickReplyRows> GetFromCustomSearchAsync(
			CustomSearch query,
			CancellationToken cancellationToken = default)
		{
			return await query.ToQuickReplyRowsAsync(cancellationToken);
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : QuickReplyRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no key values, so rows created under it are not pre-filled.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public Restriction Restriction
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

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call just stores the condition; later calls combine with And, so adding a,
			/// then b, then c gives (a And b) And c.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Combines like RestrictionAnd but with Or; mixing the two nests left to right, so
			/// And(a), Or(b), And(c) gives (a Or b) And c.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}

		}


		public static async Task<QuickReplyRows> GetFromIdxRankAsync(
			short rank,
			CancellationToken cancellationToken = default)
		{
			return await new IdxRank(rank).ToQuickReplyRowsAsync(cancellationToken);
		}


		public static async Task<QuickReplyRows> GetFromReaderAsync(
			SoDataReader reader, 
			QuickReplyTableInfo tableInfo, 
			CancellationToken cancellationToken = default)
		{
			QuickReplyRows result = CreateNew();
 
			// Reads until the reader has no more rows; the reader is advanced to its end but not
			// closed here.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(QuickReplyRow.GetFromReader(reader, tableInfo));
			}
 
			return result;
		}

		public QuickReplyRow this[int index]
		{
			get
			{
				return (QuickReplyRow)(_innerList[index]);
			}
		}

		public int Add(QuickReplyRow row)
		{
			return base.Add(row);
		}

		public QuickReplyRows AddRange(IEnumerable<QuickReplyRow> rows)
		{
			foreach (QuickReplyRow row in rows)
			{
				Add(row);
			}
 
			return this;
		}

		public QuickReplyRow AddNew()
		{
			QuickReplyRow row = (QuickReplyRow)CreateChild();
			Add(row);
			return row;
		}

		public void Remove(QuickReplyRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			QuickReplyRow row = (QuickReplyRow)ClassFactory.Create(typeof(QuickReplyRow));
 
			// When an index is present, the row's sentries are taken off before UpdateRow writes
			// the index values and put back after, so those values are set while no sentries are
			// attached to the row.
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
 
			return row;
		}

		public QuickReplyRow[] ToArray()
		{
			return (QuickReplyRow[])_innerList.ToArray(typeof(QuickReplyRow));
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Writes the count, then up to five rows each on its own line, and an ellipsis line
			// when there are more; for 7 rows that is the count line, five row lines and a line
			// with three dots.
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); ++i)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
 
			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}
 
			return sb.ToString();
		}
	}
}
