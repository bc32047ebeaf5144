/*
 * Holds a typed list of OptPlanItemRow objects tied to an index object, either IdxRank or
 * CustomSearch, which supplies the query restriction and ordering. The factory methods get a
 * filled collection by the explicit conversion from the index base type to the collection, or by
 * reading every row from a data reader. New children created through the collection get the
 * index's key values written into them by UpdateRow, with their sentries detached while that
 * happens.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	public class OptPlanItemRows : TableRowsBase
	{
		#region Construction
		internal OptPlanItemRows(OptPlanItemRow.OptPlanItemRowIdxBase idx)
			: base(idx)
		{
		}

		#region construction (internal)
		internal OptPlanItemRows(OptPlanItemRow.OptPlanItemRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
			: this(idx)
		{
			// Rows are loaded as soon as the collection is constructed, using the given handler
			// factory.
			RowsLoad(tableRowHandlerFactory);
		}
		#endregion
		#region factory methods
		public static OptPlanItemRows CreateNew()
		{
			return (OptPlanItemRows)ClassFactory.Create(typeof(OptPlanItemRows));
		}
		public static OptPlanItemRows GetFromCustomSearch(OptPlanItemRows.CustomSearch query)
		{
		    // Casting up to the index base type lets the base's explicit conversion to the
		    // collection run.
		    OptPlanItemRow.OptPlanItemRowIdxBase idx = (OptPlanItemRow.OptPlanItemRowIdxBase)query;
			return (OptPlanItemRows)idx;
		}
        public static OptPlanItemRows GetFromIdxRank(short rank)
		{
            // For example, GetFromIdxRank(3) produces a collection whose restriction is Rank equal
            // to a parameter holding 3.
            OptPlanItemRow.OptPlanItemRowIdxBase idx = new OptPlanItemRows.IdxRank(rank);
			return (OptPlanItemRows)idx;
		}

		/// <summary>
		/// Populates a collection of OptPlanItems with the data exposed by the SoDataReader
		/// </summary>
		public static OptPlanItemRows GetFromReader(SoDataReader reader, OptPlanItemTableInfo tableInfo)
		{
			OptPlanItemRows result = CreateNew();
			// Reads until the reader is exhausted, so an empty reader gives an empty collection;
			// the reader is not closed here.
			while (reader.Read())
				result.Add(OptPlanItemRow.GetFromReader(reader, tableInfo));
			return result;
		}
		#endregion
		#endregion

		#region collection members
		public OptPlanItemRow this[int index]
		{
			get { return (OptPlanItemRow)_innerList[index]; }
		}

		public int Add(OptPlanItemRow row)
		{
			return base.Add(row);
		}

		public OptPlanItemRow AddNew()
		{
			// CreateChild has already applied the index keys, so an AddNew on a rank collection
			// returns a row whose Rank matches it.
			OptPlanItemRow row = (OptPlanItemRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(OptPlanItemRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			OptPlanItemRow row = (OptPlanItemRow)ClassFactory.Create(typeof(OptPlanItemRow));
			if (_idx != null)
			{
				// Sentries are removed before UpdateRow and added back afterwards, so the key
				// columns are written while the row has none attached.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		public OptPlanItemRow[] ToArray()
		{
			return (OptPlanItemRow[])_innerList.ToArray(typeof(OptPlanItemRow));
		}
		#endregion

		#region inner classes
		public abstract class OptPlanItemRowsIdx : OptPlanItemRow.OptPlanItemRowIdxBase
		{
		}

		public sealed class IdxRank : OptPlanItemRowsIdx
		{
			private short _rank;

            public IdxRank(short rank)
			{
                _rank = rank;
			}
            public short Rank
			{
				get { return _rank; }
				// Changing the rank tells the index base it has changed.
				set { _rank = value; OnIndexChanged(); }
			}
			#region implementation of protected members
            public override void UpdateRow(TableRowBase row)
			{
                OptPlanItemRow myRow = (OptPlanItemRow)row;
                myRow.Rank = _rank;
			}
			#endregion
			#region implementation of abstract/virtual members
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;
					// Uses a parameter rather than inlining the rank value.
					result = TableInfo.Rank.Equal(S.Parameter(_rank));
					return result;
				}
			}
			#endregion
		}


		public sealed class CustomSearch : OptPlanItemRowsIdx
		{
			#region construction
			public CustomSearch()
			{
				// Created up front, so the OrderBy getter is never null and callers can add sort
				// terms to it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			#endregion
			#region implementation of abstract/virtual members
			/// <summary>
			/// A custom search has no key columns, so new rows are left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			#endregion
			#region implementation of protected members
			protected override Restriction InnerRestriction
			{
				// Null until a restriction is set or combined in.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			#endregion
			#region public members
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			#region helper methods
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the argument. Later calls chain left to right, so
				// And(a), Or(b), And(c) gives a.Or(b).And(c).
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
			#endregion
			#region private members
			private Restriction _restriction;
			private OrderBy _orderBy;

			#endregion

		}
		#endregion
	}
}
