/*
 * A typed list of MrMrsHeadingLink rows built on TableRowsBase, with static loaders that run a
 * query object and return the matching rows. IdxMrMrsId and IdxHeadingId each supply an equality
 * restriction on their key. Through UpdateRow they also stamp that key onto rows that CreateChild
 * makes for a list indexed by them, so AddNew yields a row already linked to the key. CustomSearch
 * builds an arbitrary restriction and sort order and leaves new rows unchanged. Lists and rows are
 * created through the class factory rather than with new.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class MrMrsHeadingLinkRows : TableRowsBase
	{
		#region Inner Types
		/// <summary>
		/// Common base for the query objects below. Its protected constructor means it is only ever
		/// built as one of those derived queries.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MrMrsHeadingLinkRowsIdx : MrMrsHeadingLinkRow.MrMrsHeadingLinkRowIdxBase
		{
			protected MrMrsHeadingLinkRowsIdx() {}
		}
		#endregion
		
		#region Contructors
		/// <summary>
		/// The index handed to the base here is what CreateChild later checks through _idx. A null
		/// index means new rows are added without any key being stamped.
		/// </summary>
		internal
		MrMrsHeadingLinkRows(MrMrsHeadingLinkRow.MrMrsHeadingLinkRowIdxBase idx)
			: base(idx)
		{
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Runs the action on each row in list order, walking the inner list directly.
		/// </summary>
		public void ForEach(Action<MrMrsHeadingLinkRow> whatToDo)
		{
			foreach (MrMrsHeadingLinkRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Returns the first MrMrsHeadingLinkRow that matches the condition defined by the specified predicate method.
		/// </summary>
		public MrMrsHeadingLinkRow Find(Predicate<MrMrsHeadingLinkRow> condition)
		{
			// Returns the first match in list order, or null when nothing matches or the list is
			// empty.
			foreach (MrMrsHeadingLinkRow row in _innerList)
				if (condition(row)) return row;
			return null;
		}

		public MrMrsHeadingLinkRows FindAll(Predicate<MrMrsHeadingLinkRow> condition)
		{
			// The result is a separate factory-built list holding the same row objects, not
			// copies.
			MrMrsHeadingLinkRows foundRows = CreateNew();
			foreach (MrMrsHeadingLinkRow row in _innerList)
				if (condition(row)) foundRows.Add(row);
			return foundRows;
		}

		public static new MrMrsHeadingLinkRows CreateNew()
		{
			// 'new' hides the base CreateNew so callers get the typed list.
			return (MrMrsHeadingLinkRows) ZenreTix.Factory.ClassFactory.Create(typeof (MrMrsHeadingLinkRows));
		}
		#endregion
		
		#region Search Methods
		public static async System.Threading.Tasks.Task<MrMrsHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// Runs whatever restriction and order the caller has built up on the CustomSearch.
			return await query.ToMrMrsHeadingLinkRowsAsync(cancellationToken);
		}
		public static async System.Threading.Tasks.Task<MrMrsHeadingLinkRows> GetFromIdxMrMrsIdAsync(int mrMrsId, System.Threading.CancellationToken cancellationToken = default)
		{
			// Wraps the key in an IdxMrMrsId query, whose restriction matches rows with that
			// MrMrsId.
			return await new IdxMrMrsId(mrMrsId).ToMrMrsHeadingLinkRowsAsync(cancellationToken);
		}
		public static async System.Threading.Tasks.Task<MrMrsHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxHeadingId(headingId).ToMrMrsHeadingLinkRowsAsync(cancellationToken);
		}
		public static async System.Threading.Tasks.Task<MrMrsHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, MrMrsHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			MrMrsHeadingLinkRows result = CreateNew();
			// Reads until the reader is exhausted, building one row from each position with the
			// given table info. The reader is not closed here.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(MrMrsHeadingLinkRow.GetFromReader(reader, tableInfo));
			return result;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// 'new' hides the base indexer so callers get a typed row. The cast fails if the inner
		/// list holds any other type.
		/// </summary>
		public new MrMrsHeadingLinkRow this[int index]
		{
			get { return (MrMrsHeadingLinkRow) _innerList[index]; }
		}

		#endregion
		
		#region Public Add, Remove
		public int Add(MrMrsHeadingLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the rows in order through Add and returns this list so calls can be chained. An
		/// empty sequence leaves the list unchanged.
		/// </summary>
		public MrMrsHeadingLinkRows AddRange(System.Collections.Generic.IEnumerable<MrMrsHeadingLinkRow> rows)
		{
			foreach (var row in rows)
				this.Add(row);
			return this;
		}

		public MrMrsHeadingLinkRow AddNew()
		{
			// CreateChild has already stamped the index key, so the row enters the list already
			// linked.
			MrMrsHeadingLinkRow row = (MrMrsHeadingLinkRow) CreateChild();
			Add(row);
			return row;
		}
		
		public void Remove(MrMrsHeadingLinkRow row)
		{
			base.Remove(row);
		}
		
		#endregion

		#region Private/Static and Private
		protected override TableRowBase CreateChild()
		{
			MrMrsHeadingLinkRow row = (MrMrsHeadingLinkRow) ZenreTix.Factory.ClassFactory.Create(typeof (MrMrsHeadingLinkRow));
			if (_idx != null)
			{
				// The row's sentries are detached while the index writes its key and reattached
				// afterwards, so the key assignment runs with none of them attached.
				SentryCollection rowSentries = this.RemoveSentriesFrom(row);
				((MrMrsHeadingLinkRows.MrMrsHeadingLinkRowsIdx)this._idx).UpdateRow(row);
				row.Sentries.Add(rowSentries);
			}

			return row;
		}

		public MrMrsHeadingLinkRow[] ToArray()
		{
			// Returns a typed snapshot, so later adds or removes don't change the array.
			return (MrMrsHeadingLinkRow[]) _innerList.ToArray(typeof (MrMrsHeadingLinkRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// With 7 rows this gives "7 :", then the first five rows each on its own line, then a
			// final "..." line.
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); ++i)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
		#endregion
		
		#region Inner Search Queries
		[ExcludeFromCodeCoverage]
		public sealed class IdxMrMrsId : MrMrsHeadingLinkRowsIdx
		{
			private int _mrMrsId;

			public IdxMrMrsId(int mrMrsId)
			{
				_mrMrsId = mrMrsId;
			}

			public int MrMrsId
			{
				get { return _mrMrsId; }
				set
				{
					_mrMrsId = value;
					// The base is notified so that anything relying on this index sees the new
					// key.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Stamps this query's MrMrsId onto a row being created under it.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MrMrsHeadingLinkRow) baseRow).MrMrsId = _mrMrsId;
			}

			protected override Restriction InnerRestriction
			{
				// Built from the field each time it is read, so a key changed through the setter
				// applies to the next query.
				get { return TableInfo.MrMrsId.Equal(S.Parameter(_mrMrsId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxHeadingId : MrMrsHeadingLinkRowsIdx
		{
			private int _headingId;

			public IdxHeadingId(int headingId)
			{
				_headingId = headingId;
			}

			public int HeadingId
			{
				get { return _headingId; }
				set
				{
					_headingId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Stamps this query's HeadingId onto a row being created under it.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MrMrsHeadingLinkRow) baseRow).HeadingId = _headingId;
			}

			protected override Restriction InnerRestriction
			{
				// Also built from the current field on each read, like IdxMrMrsId.
				get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); }
			}
		}
		#endregion

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MrMrsHeadingLinkRowsIdx
		{
			#region Private fields
			/// <summary>
			/// Null means no restriction has been set yet, and RestrictionAnd and RestrictionOr
			/// treat it as the starting point.
			/// </summary>
			private Restriction _restriction;

			private readonly OrderBy _orderBy;
			#endregion

			public CustomSearch()
			{
				// The sort order is created once and never replaced. Callers add sort terms
				// through the OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Intentionally empty, so rows created under a custom search get no key filled in.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{}

			protected override Restriction InnerRestriction => _restriction;

			protected override OrderBy InnerOrderBy => _orderBy;

            #region Public Properties
            public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			#endregion

			#region Public Methods
			/// <summary>
			/// The first call just stores its argument, and later calls combine left to right.
			/// Starting from A, RestrictionAnd(B) gives A And B, and a following RestrictionOr(C)
			/// gives (A And B) Or C.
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
			#endregion
		}
	}
}
