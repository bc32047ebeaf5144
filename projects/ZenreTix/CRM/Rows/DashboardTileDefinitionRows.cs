/*
 * Holds a typed list of dashboard tile definition rows on top of TableRowsBase, with in-memory
 * search helpers and ways to load rows from the database. Loading goes through query objects:
 * IdxEntityType filters on one entity type, CustomSearch carries a restriction and ordering built
 * by the caller, and both produce rows through ToDashboardTileDefinitionRowsAsync.
 * GetFromReaderAsync instead builds one row per record from an open reader. The query object given
 * to the constructor goes to the base, and CreateChild uses the base's _idx to stamp each new row
 * with that query's values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using SqlDbType=System.Data.SqlDbType;

using ZenreTix.CommonApi;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class DashboardTileDefinitionRows : TableRowsBase
	{
		internal DashboardTileDefinitionRows(DashboardTileDefinitionRow.DashboardTileDefinitionRowIdxBase idx)
			: base(idx)
		{
		}

		#region Operations on the rows

		/// <summary>
		/// Runs whatToDo on each row in list order, enumerating the inner list directly.
		/// </summary>
		public void ForEach(Action<DashboardTileDefinitionRow> whatToDo)
		{
			foreach (DashboardTileDefinitionRow row in _innerList)
				whatToDo(row);
		}
		
		/// <summary>
		/// Scans in list order and returns the first match; returns null for an empty list or when
		/// nothing matches.
		/// </summary>
		public DashboardTileDefinitionRow Find(Predicate<DashboardTileDefinitionRow> condition)
		{
			foreach (DashboardTileDefinitionRow row in _innerList)
				if (condition(row))
					return row;

			return null;
		}

		/// <summary>
		/// Matches are added in their original order to a collection from CreateNew, so the result
		/// is never null, only possibly empty.
		/// </summary>
		public DashboardTileDefinitionRows FindAll(Predicate<DashboardTileDefinitionRow> condition)
		{
			DashboardTileDefinitionRows foundRows = CreateNew();

			foreach (DashboardTileDefinitionRow row in _innerList)
				if (condition(row))
					foundRows.Add(row);

			return foundRows;
		}


		#endregion


		#region The CD.DSL query methods

		/// <summary>
		/// Instances come from ClassFactory by type, so the factory decides the concrete object,
		/// which is then cast to this class.
		/// </summary>
		public static DashboardTileDefinitionRows CreateNew()
		{
			return (DashboardTileDefinitionRows)ClassFactory.Create(typeof(DashboardTileDefinitionRows));
		}

		#region Subclasses to handle indexing, hashtable style

		/// <summary>
		/// Shared base for the query classes below, giving them the row index base type that the
		/// constructor and CreateChild expect.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class DashboardTileDefinitionRowsIdx : DashboardTileDefinitionRow.DashboardTileDefinitionRowIdxBase
		{

			#region Internal constructors and factories

			protected DashboardTileDefinitionRowsIdx()
				: base()
			{
			}

			#endregion
		}


		#region Subclass to handle a prepared commonly used CD.DSL query, in the form of an index
		/// <summary>
		/// Prepared search by: EntityType
		/// </summary>

		[ExcludeFromCodeCoverage]
		public sealed class IdxEntityType : DashboardTileDefinitionRowsIdx
		{
			#region Search parameters

			/// <summary>
			/// The searched value; it is also what UpdateRow writes into new rows, and setting the
			/// property raises OnIndexChanged.
			/// </summary>
			private ZenreTix.Data.DashTileEntityType _entityType;
			public ZenreTix.Data.DashTileEntityType EntityType { get { return _entityType; } set { _entityType = value; OnIndexChanged(); } }

			#endregion

			#region Internal constructors and factories

			public IdxEntityType(ZenreTix.Data.DashTileEntityType entityType)
			{
				_entityType = entityType;
			}

			#endregion

			#region Overridden methods

			/// <summary>
			/// Writes the searched entity type into the row, so rows created through AddNew satisfy
			/// this query's restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DashboardTileDefinitionRow row = (DashboardTileDefinitionRow)baseRow;

				row.EntityType = _entityType;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Compares the column with a bound parameter instead of a literal value.
					return TableInfo.EntityType.Equal(S.Parameter(_entityType));
				}
			}

			#endregion
		}

		#endregion

		#endregion


		#region Subclass to handle a custom CD.DSL query
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DashboardTileDefinitionRowsIdx
		{
			#region Search parameters

			/// <summary>
			/// Starts null; RestrictionAnd and RestrictionOr build it up, or the property replaces
			/// it outright.
			/// </summary>
			private Restriction _restriction;
			public Restriction Restriction		{ get { return _restriction;}	set { _restriction=value;}}
			private OrderBy _orderBy;
			public OrderBy	 OrderBy			{ get { return _orderBy;}}

			#endregion

			#region Internal constructors and factories

			public CustomSearch()
			{
				// Created once and exposed without a setter, so callers add their sort terms to
				// this same object.
				_orderBy=PrivateSelect.CreateOrderBy();
			}

			
			#endregion
			#region Overridden methods

			/// <summary>
			/// A free-form restriction offers no single value to copy, so new rows are left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				return;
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

			/// <summary>
			/// The first call just takes rightHandSide; later calls wrap the existing restriction.
			/// Calling RestrictionAnd(a), then RestrictionOr(b), gives a.Or(b), so grouping follows
			/// call order.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(_restriction==null)
					_restriction=rightHandSide;
				else
					_restriction=_restriction.And(rightHandSide);
			}

			/// <summary>
			/// Same as RestrictionAnd but combines with Or.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction==null)
					_restriction=rightHandSide;
				else
					_restriction=_restriction.Or(rightHandSide);
			}
			#endregion
		}
		#endregion
		
		
		public static async Task<DashboardTileDefinitionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken=default(CancellationToken))
		{
			return await query.ToDashboardTileDefinitionRowsAsync(cancellationToken);

		}

		public static async Task<DashboardTileDefinitionRows> GetFromIdxEntityTypeAsync(ZenreTix.Data.DashTileEntityType entityType, CancellationToken cancellationToken=default(CancellationToken))
		{
			return await new IdxEntityType(entityType).ToDashboardTileDefinitionRowsAsync(cancellationToken);

		}

		/// <summary>
		/// Reads until ReadAsync returns false, leaving the reader at its end; the reader is not
		/// closed here.
		/// </summary>
		public static async Task<DashboardTileDefinitionRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, DashboardTileDefinitionTableInfo tableInfo,
			CancellationToken cancellationToken=default(CancellationToken))
		{
			DashboardTileDefinitionRows result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
				result.Add(DashboardTileDefinitionRow.GetFromReader(reader, tableInfo));

			return result;
		}
		#endregion

		#region Indexer

		/// <summary>
		/// Retrieves the element at the specified position. Throws an IndexOutOfRangeException if attempting to
		/// retrieve more elements that exist in the collection.
		/// </summary>
		public DashboardTileDefinitionRow this[int index]
		{
			get { return (DashboardTileDefinitionRow)_innerList[index]; }
		}

		#endregion

		#region Bulk updaters

		/// <summary>
		/// Restricts Add to this row type and returns whatever the base Add returns.
		/// </summary>
		public new int Add(DashboardTileDefinitionRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds additional items using IEnumerable, returns itself to support operator chaining.
		/// </summary>
		public DashboardTileDefinitionRows AddRange(IEnumerable<DashboardTileDefinitionRow> rows)
		{
			// Each row goes through base.Add; the collection itself is returned for chaining.
			foreach (DashboardTileDefinitionRow row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>
		/// Adds a new row to the end of the list and returns it to the caller for addtional modification
		/// </summary>
		/// <returns>The newly created row.</returns>
		public DashboardTileDefinitionRow AddNew()
		{
			// CreateChild applies the query's values before the row is added.
			DashboardTileDefinitionRow row = (DashboardTileDefinitionRow)CreateChild();
			base.Add(row);
			return row;
		}



		public new void Remove(DashboardTileDefinitionRow row)
		{
			base.Remove(row);
		}


		#endregion

		#region Overriden methods

		/// <summary>
		/// Creates a new row and returns it.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			DashboardTileDefinitionRow createdChild = (DashboardTileDefinitionRow)ClassFactory.Create(typeof(DashboardTileDefinitionRow));
			if (_idx != null)
			{
				// Sentries are removed while UpdateRow writes the query values and put back
				// afterwards; with no index the row is returned as the factory made it.
				SentryCollection sentries = RemoveSentriesFrom(createdChild);
				_idx.UpdateRow(createdChild);
				createdChild.Sentries.Add(sentries);
			}
			return createdChild;
		}

		public DashboardTileDefinitionRow[] ToArray()
		{
			// Copies the inner list into a typed array.
			return (DashboardTileDefinitionRow[])_innerList.ToArray(typeof(DashboardTileDefinitionRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Lists at most five rows; with 7 rows the text is "7 :", five row lines, then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		#endregion
	}
}
