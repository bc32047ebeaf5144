using System;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Extensions;
using ZenreTix.Factory;
using ZenreTix.Tasks;
using ZenreTix.SmartData;

using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
#pragma warning disable RS0016
	[ExcludeFromCodeCoverage]
	public partial class SequenceRow : TableRowBase
	{
		#region Index classes and members

		/// <summary>
		/// Base for all Sequence lookups; every index uses the shared Sequence table info, which
		/// the row picks up in its constructor.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SequenceRowIdxBase : IdxBase<SequenceTableInfo>
		{
			public static implicit operator SequenceRow(SequenceRowIdxBase pThis)
			{
			    return pThis.ToSequenceRow();
			}

			public static implicit operator SequenceRows(SequenceRowIdxBase pThis)
			{
			    return pThis.ToSequenceRows();
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			protected SequenceRowIdxBase() : base(TablesInfo.GetSequenceTableInfo())
			{
			}
			
			/// <summary>
			/// Gets the underlying SequenceTableInfo metadata object.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SequenceTableInfo SequenceTableInfo
			{
				get
				{
					return TableInfo;
				}
			} 

			#region Methods to create rows from Idx - Async versions

			/// <summary>
			/// Returns the row using the current index criteria.
			/// </summary>
			/// <returns>A Task returning the row.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SequenceRow> ToSequenceRowAsync(CancellationToken cancellationToken = default)
			{
				// Passing a null handler loads the row with no load handler.
				return await ToSequenceRowAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Returns the row using the current index criteria and the
			/// supplied ITableRowLoadHandler instance.
			/// </summary>
			/// <returns>A Task returning the row.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SequenceRow> ToSequenceRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The index is handed to the row constructor through the class factory, so the row
				// takes its table info from this index.
				SequenceRow row = (SequenceRow)ClassFactory.Create(typeof(SequenceRow), new[] { this });
				// The row is returned even when nothing matched, so callers check IsNew instead of
				// null.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			/// <summary>
			/// Returns a new collection of rows using the current index criteria.
			/// </summary>
			/// <returns>A Task returning a new collection of rows.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SequenceRows> ToSequenceRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToSequenceRowsAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Returns a new collection of rows using the current index criteria 
			/// and the supplied ITableRowLoadHandlerFactory instance.
			/// </summary>
			/// <returns>A Task returning a new collection of rows.</returns>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<SequenceRows> ToSequenceRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection keeps this index as its criteria, and the load below runs its
				// restriction.
				SequenceRows rows = new SequenceRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion

			#region Methods to create SequenceRows from Idx - Synchronous versions
			/// <summary>
			/// Creates a row using the current Index criteria.
			/// </summary>
			/// <returns>A new SequenceRow.</returns>
			public SequenceRow ToSequenceRow()
			{
				return ToSequenceRow(null);
			}

			/// <summary>
			/// Returns the row using the current index criteria.
			/// </summary>
			/// <returns>A Row.</returns>
			public SequenceRow ToSequenceRow( ITableRowLoadHandler handler)
			{
				SequenceRow Row = (SequenceRow)ClassFactory.Create(typeof(SequenceRow), new[] { this });
				Row.RowLoad(handler);
				return Row;
			}
			
			/// <summary>
			/// Creates a new collection of SequenceRows using the current Index criteria.
			/// </summary>
			public SequenceRows ToSequenceRows()
			{
				return ToSequenceRows(null);
			}

			/// <summary>
			/// Creates a new collection of SequenceRows using the current Index criteria and the supplied ITableRowLoadHandler instance.
			/// </summary>
			public SequenceRows ToSequenceRows( ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SequenceRows rows = new SequenceRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
			#endregion
		}
		#endregion
	}

	#region ScriptPart #5 is used for supplying SequenceRow.SequenceRowIdx with properties that represent indexes the underlying table.
	public partial class SequenceRow
	{
		[ExcludeFromCodeCoverage]
		public abstract new class SequenceRowIdx : SequenceRowIdxBase
		{
			/// <summary>
			/// Protected constructor: only nested index classes such as IdxId and CustomSearch
			/// derive from it.
			/// </summary>
			protected SequenceRowIdx() { }   // Make sure external code cannot inherit from this class. Not meant as a public base class.
		}

		#region Indexes

		#region IdxId
		[ExcludeFromCodeCoverage]
		public class IdxId : SequenceRowIdx
		{
			private int _id;

			// Index constructor. Will initialize all fields in a TableRow object upon search.
			public IdxId( int id)
			{
				_id = id;
			}
		
			/// <summary>
			/// Updates the current values in the given row with the current values from the index. 
			/// Only relevant fields are touched.
			/// Called before the query is executed.
			/// </summary>
			/// <param name="baseRow">The row to use.</param>
			/// <returns>No return value.</returns>
			public override void UpdateRow(TableRowBase baseRow)
			{
				SequenceRow row = (SequenceRow)baseRow;
                // Pre-fills the searched key into the current value before the query, so an
                // unmatched row still carries the requested id.
                row._currentId = _id;
			}
			
			/// <summary>
			/// The restriction must be build using the fields in the TableInfo object for this table.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					return TableInfo.Id.Equal(S.Parameter(_id));
				}
			}
		}
		#endregion

		#region IdxTableName
		[ExcludeFromCodeCoverage]
		public class IdxTableName : SequenceRowIdx
		{
			private string _tableName;

			// Index constructor. Will initialize all fields in a TableRow object upon search.
			public IdxTableName( string tableName)
			{
				_tableName = tableName;
			}
		
			/// <summary>
			/// Updates the current values in the given row with the current values from the index. 
			/// Only relevant fields are touched.
			/// Called before the query is executed.
			/// </summary>
			/// <param name="baseRow">The row to use.</param>
			/// <returns>No return value.</returns>
			public override void UpdateRow(TableRowBase baseRow)
			{
				SequenceRow row = (SequenceRow)baseRow;
                // Same as IdxId: a row that is not found keeps the searched name in its current
                // value.
                row._currentTableName = _tableName;
			}
			
			/// <summary>
			/// The restriction must be build using the fields in the TableInfo object for this table.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					// A null table name is still passed as a parameter to the equality test.
					return TableInfo.TableName.Equal(S.Parameter(_tableName));
				}
			}
		}
		#endregion

		#region IdxTableNumber
		[ExcludeFromCodeCoverage]
		public class IdxTableNumber : SequenceRowIdx
		{
			private int _tableNumber;

			// Index constructor. Will initialize all fields in a TableRow object upon search.
			public IdxTableNumber( int tableNumber)
			{
				_tableNumber = tableNumber;
			}
		
			/// <summary>
			/// Updates the current values in the given row with the current values from the index. 
			/// Only relevant fields are touched.
			/// Called before the query is executed.
			/// </summary>
			/// <param name="baseRow">The row to use.</param>
			/// <returns>No return value.</returns>
			public override void UpdateRow(TableRowBase baseRow)
			{
				SequenceRow row = (SequenceRow)baseRow;
                // The searched table number is put into the current value before the query runs.
                row._currentTableNumber = _tableNumber;
			}
			
			/// <summary>
			/// The restriction must be build using the fields in the TableInfo object for this table.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					return TableInfo.TableNumber.Equal(S.Parameter(_tableNumber));
				}
			}
		}
		#endregion
		#endregion
	}
	#endregion

	#region ScriptPart #7 is used for creating the SequenceRow CustomSearch.
	public partial class SequenceRow 
	{
		#region CustomSearch
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SequenceRowIdx
		{
			/// <summary>
			/// Null until set or combined; InnerRestriction then returns null, and the base class
			/// decides what a missing restriction selects.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <summary>
			/// CustomSearch constructor. Performs initialization common to all constructors.
			/// </summary>
			public CustomSearch() : base()
			{
				// The order-by is made once and exposed read-only, so callers add sort columns to
				// it rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Updates the current values in the given row with the current values from the index. 
			/// Only relevant fields are touched.
			/// Called before the query is executed.
			/// </summary>
			/// <param name="row">The row to use.</param>
			/// <returns>No return value.</returns>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			/// <summary>
			/// Used by the base class to select the matching row(s) from the database.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					return _restriction;
				}
			}

			/// <summary>
			/// Used by the base class to set the ORDER BY columns from the database.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Used to get/set the custom search restriction.
			/// </summary>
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

			/// <summary>
			/// Used to get the custom search ordering.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Adds the specified restriction to the right of an "and (&amp;)" condition with the current restrictions.
			/// If there are no current restrictions then the specified restriction is used.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the restriction; later calls wrap it, so And and Or
				// group from the left: ((a AND b) OR c).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds the specified restriction to the right of an "or (|)" condition with the current restrictions.
			/// If there are no current restrictions then the specified restriction is used.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion CustomSearch
	}
	#endregion
#pragma warning restore RS0016
}
