using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Summary description for PersIntGroupLinkRows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PersIntGroupLinkRows : TableRowsBase
	{
		internal PersIntGroupLinkRows(PersIntGroupLinkRow.PersIntGroupLinkRowIdxBase idx) : base(idx) {}

		/// <summary>
		/// Iterate over all rows in the collection and do something for every row.
		/// </summary>
		/// <param name="whatToDo">What to do per element</param>
		public void ForEach(Action<PersIntGroupLinkRow> whatToDo)
		{
			foreach (PersIntGroupLinkRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Find the first row matching the condition.
		/// </summary>
		/// <param name="condition">Condition to match</param>
		/// <returns>Row that matches the condition or null</returns>
		public PersIntGroupLinkRow Find(Predicate<PersIntGroupLinkRow> condition)
		{
			foreach (PersIntGroupLinkRow row in _innerList)
			{
				if (condition(row))
					return row;
			}
			// Returns null, not an exception, when no row matches or the collection is empty.
			return null;
		}

		/// <summary>
		/// Find all rows matching the condition.
		/// </summary>
		/// <param name="condition">Condition to match</param>
		/// <returns>Rows that matches the condition</returns>
		public PersIntGroupLinkRows FindAll(Predicate<PersIntGroupLinkRow> condition)
		{
			// The result is a fresh collection from the factory and carries no index, so rows
			// added through its AddNew get no key value.
			PersIntGroupLinkRows resultRows = CreateNew();
			foreach (PersIntGroupLinkRow row in _innerList)
			{
				if (condition(row))
					resultRows.Add(row);
			}
			return resultRows;
		}

		#region Creation methods

		/// <summary>
		/// Create new PersIntGroupLinkRows
		/// </summary>
		/// <returns>Empty PersIntGroupLinkRows</returns>
		public static PersIntGroupLinkRows CreateNew()
		{
			// Built through the class factory rather than the constructor, so a registered derived
			// type can be returned in its place.
			return (PersIntGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(PersIntGroupLinkRows));
		}

		#endregion

		#region Special search methods

        public static async Task<PersIntGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
	        return await query.ToPersIntGroupLinkRowsAsync(cancellationToken);
        }

        public static async Task<PersIntGroupLinkRows> GetFromIdxPersIntIdAsync(int persIntId, System.Threading.CancellationToken cancellationToken = default)
        {
	        return await new IdxPersIntId(persIntId).ToPersIntGroupLinkRowsAsync(cancellationToken);
        }

        public static async Task<PersIntGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default)
        {
	        return await new IdxGroupId(groupId).ToPersIntGroupLinkRowsAsync(cancellationToken);
        }

		public static async Task<PersIntGroupLinkRows> GetFromReaderAsync(SoDataReader reader, Data.PersIntGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			PersIntGroupLinkRows result = CreateNew();
			// Reads until the reader is done; an empty result gives an empty collection, not null.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(PersIntGroupLinkRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		#endregion
		#region Properties

		public PersIntGroupLinkRow this[int index]
		{
			get { return (PersIntGroupLinkRow)_innerList[index]; }
		}

		#endregion

		#region Indexing methods

		public int Add(PersIntGroupLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds multiple rows to the list.
		/// </summary>
		public PersIntGroupLinkRows AddRange(IEnumerable<PersIntGroupLinkRow> rows)
		{
            // Goes straight to base.Add, as Add does, and returns this so calls can be chained.
            foreach (PersIntGroupLinkRow row in rows)
                base.Add(row);
			return this;
		}

		public PersIntGroupLinkRow AddNew()
		{
			// CreateChild fills the index key before the row is added, so the row is already in
			// the collection's set when it arrives.
			PersIntGroupLinkRow row = (PersIntGroupLinkRow)CreateChild();
			Add(row);
			return row;
		}

		public void Remove(PersIntGroupLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Create a new child row that matches the index of this collection.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			PersIntGroupLinkRow row = (PersIntGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PersIntGroupLinkRow));
			// With an index, a new child row gets that index's key value, for example the interest
			// id of IdxPersIntId, so it belongs to the same set the collection was loaded from.
			if (_idx != null)
			{
				// The sentries are taken off before the index writes its key into the row and are
				// put back afterwards, so updating the key field does not run against them.
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Copy the rows into an array.
		/// </summary>
		public PersIntGroupLinkRow[] ToArray()
		{
			return (PersIntGroupLinkRow[])_innerList.ToArray(typeof(PersIntGroupLinkRow));
		}

		/// <summary>
		/// Row count followed by the first five rows.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// Shows at most five rows, followed by an ellipsis line when the count is above five.
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Indexes for PersIntGroupLinkRows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PersIntGroupLinkRowsIdx : PersIntGroupLinkRow.PersIntGroupLinkRowIdxBase
		{
			/// <summary>
			/// Constructor. Protected, because can only be called from derivatives.
			/// </summary>
			protected PersIntGroupLinkRowsIdx() {}
		}

		/// <summary>
		/// Get from idx_persIntGroupLink_persIntId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxPersIntId : PersIntGroupLinkRowsIdx
		{
			private int _persIntId;

			/// <summary>
			/// Constructor.
			/// </summary>
			public IdxPersIntId(int persIntId)
			{
				_persIntId = persIntId;
			}

			/// <summary>
            /// The _persIntId field.
            /// </summary>
            public int PersIntId
            {
                get { return _persIntId; }
                // Changing the key fires OnIndexChanged so the base index can react to the new
                // value; the constructor sets the field directly and does not fire it.
                set { _persIntId = value; OnIndexChanged(); }
            }

			/// <summary>
			/// Update a row so it matches this index.
			/// </summary>
			/// <param name="baseRow">Row to be updated</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
                ((PersIntGroupLinkRow)baseRow).PersIntId = _persIntId;
			}

            protected override Restriction InnerRestriction
            {
                // Loads only the link rows whose PersIntId equals the key, sent as a query
                // parameter.
                get { return TableInfo.PersIntId.Equal(S.Parameter(_persIntId)); }
            }
		}

		/// <summary>
		/// Get from idx_persIntGroupLink_groupId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxGroupId : PersIntGroupLinkRowsIdx
		{
			private int _groupId;

			/// <summary>
			/// Constructor.
			/// </summary>
			public IdxGroupId(int groupId)
			{
				_groupId = groupId;
			}

			/// <summary>
            /// The _groupId field.
            /// </summary>
            public int GroupId
            {
                get { return _groupId; }
                // Same rule as PersIntId: the setter fires OnIndexChanged and the constructor does
                // not.
                set { _groupId = value; OnIndexChanged(); }
            }

			/// <summary>
			/// Update a row so it matches this index.
			/// </summary>
			/// <param name="baseRow">Row to be updated</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
                ((PersIntGroupLinkRow)baseRow).GroupId = _groupId;
			}

            protected override Restriction InnerRestriction
            {
                // Loads only the link rows whose GroupId equals the key, sent as a query
                // parameter.
                get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
            }
		}

		/// <summary>
		/// Dynamic search with free specification of set operation and ordering.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PersIntGroupLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructor.
			/// </summary>
			public CustomSearch( ) : base()
			{
				// The ordering is created once here and is only readable from outside, so callers
				// change it in place rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Update a row so it matches this index.
			/// </summary>
			/// <param name="row">Row to be updated</param>
			public override void UpdateRow(TableRowBase row)
			{}

            /// <summary>
            /// Some custom restriction passed to query
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Stays null until a restriction is set or added.
                get { return _restriction; }
            }

            /// <summary>
            /// Some custom orderby passed to query
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// set restriction for custom search
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// modify orderby for custom search
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Add something to the restriction with an AND operator.
            /// </summary>
            /// <param name="rightHandSide">
            /// The right hand side operand of the [left] AND [right] expression.
            /// </param>
            public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction, so And and Or only
				// combine terms from the second call on.
				if( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					// The earlier terms always stay on the left, so mixed calls group from the
					// left: A, then Or B, then And C gives (A or B) and C.
					_restriction = _restriction.And( rightHandSide );
				}
			}

            /// <summary>
            /// Add something to the restriction with an OR operator.
            /// </summary>
            /// <param name="rightHandSide">
            /// The right hand side operand of the [left] OR [right] expression.
            /// </param>
            public void RestrictionOr(Restriction rightHandSide)
			{
				if( _restriction == null )
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or( rightHandSide );
				}
			}
		}

		#endregion
	}
}
