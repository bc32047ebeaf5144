using System;
using ZenreTix;
using ZenreTix.Text;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Columns;
using ZenreTix.Security;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Database;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	#region SelectionMemberRowIdxBase
	public partial class SelectionMemberRow : TableRowBase
	{
        /**
        * Idx base class.
        * Convenient methods to create an Idx which gives one (table) row or a collection of (table) rows.
        **/
        [ExcludeFromCodeCoverage]
		public abstract class SelectionMemberRowIdxBase : IdxBase<SelectionMemberTableInfo>
		{
			public static implicit operator SelectionMemberRow(SelectionMemberRowIdxBase pThis)
			{
			    return pThis.ToSelectionMemberRow();
			}

			public static implicit operator SelectionMemberRows(SelectionMemberRowIdxBase pThis)
			{
			    return pThis.ToSelectionMemberRows();
			}

			/// <summary>
			/// Every index binds to the shared table info for this table. Rows created from an
			/// index take it over in their constructor.
			/// </summary>
			protected SelectionMemberRowIdxBase()
                : base(TablesInfo.GetSelectionMemberTableInfo())
            {
            }

			/// <summary>
			/// Returns the same object as the inherited TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
            public SelectionMemberTableInfo SelectionMemberTableInfo
            {
                get { return TableInfo; }
            }

			///<summary>
			///Create a row and load it with data from this Idx.
			///</summary>
			public async Task<SelectionMemberRow> ToSelectionMemberRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToSelectionMemberRowAsync(null, cancellationToken);
			}

			///<summary>
			///Create a row and load it with data from this Idx.
			///</summary>
			///<param name="handler">The Handler to call when loading the Row.</param>
			public async Task<SelectionMemberRow> ToSelectionMemberRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
                // The row is built through the factory with this index as the constructor
                // argument, so the row uses the index's table info and, for a key index, gets its
                // key through UpdateRow.
                SelectionMemberRow row = (SelectionMemberRow)ClassFactory.Create(typeof(SelectionMemberRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			public async Task<SelectionMemberRows> ToSelectionMemberRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToSelectionMemberRowsAsync(null, cancellationToken);
			}

			public async Task<SelectionMemberRows> ToSelectionMemberRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection loads all matching rows. ToSelectionMemberRow builds only one row
				// from the same restriction.
				var sor = new SelectionMemberRows(this);
				await sor.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return sor;
			}

            ///<summary>
            ///Create a row and load it with data from this Idx.
            ///</summary>
            public SelectionMemberRow ToSelectionMemberRow()
            {
                return ToSelectionMemberRow(null);
            }

            ///<summary>
            ///Create a row and load it with data from this Idx.
            ///</summary>
            ///<param name="handler">The Handler to call when loading the Row.</param>
            public SelectionMemberRow ToSelectionMemberRow(ITableRowLoadHandler handler)
            {
                SelectionMemberRow row = (SelectionMemberRow)ClassFactory.Create(typeof(SelectionMemberRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
            public SelectionMemberRows ToSelectionMemberRows()
            {
                return ToSelectionMemberRows(null);
            }
            public SelectionMemberRows ToSelectionMemberRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SelectionMemberRows rows = new SelectionMemberRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
/// <summary>
        /// Provides restriction and sorting information for SelectionMemberRow.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SelectionMemberRowIdx : SelectionMemberRowIdxBase
        {
            protected SelectionMemberRowIdx()
			{
            }
        }
         
        #endregion // SelectionMemberRowIdxBase

		#region IdxSelectionmemberId
		/// <summary>
		/// Class for restricting the rows from a SelectionMemberRow search based the primary key 'SelectionmemberId'.
		/// </summary>
        [ExcludeFromCodeCoverage]
		public class IdxSelectionmemberId : SelectionMemberRowIdx
		{
			private int _selectionmemberId;

            /// <summary>
            /// Constructor for class IdxSelectionmemberId.
            /// </summary>
            public IdxSelectionmemberId(int selectionmemberId)
			{
				// The id is not checked here. A zero or missing id yields a row left new after
				// loading.
				_selectionmemberId = selectionmemberId;
			}

			/// <summary>
			/// Updates a row with data from a query.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SelectionMemberRow)baseRow)._currentSelectionmemberId = _selectionmemberId;
			}

			/// <summary>
			/// Returns the search restriction for this ColumnRestrictionInfo. The search will return that row forming the key defined by the arguments for this ColumnRestrictionInfo.
			/// </summary>
			/// <value>The search restriction for this ColumnRestrictionInfo. The search will return that row forming the key defined by the arguments for this ColumnRestrictionInfo.</value>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Built with a parameter instead of inlining the id into the SQL text.
					return TableInfo.SelectionmemberId.Equal(S.Parameter(_selectionmemberId));
				}
			}
        }
		#endregion IdxSelectionmemberId

		#region CustomSearch
		/// <summary>
		/// Class for restricting the rows from a SelectionMemberRow search by a customized range of criteria.
		/// </summary>
        [ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SelectionMemberRowIdx
		{
            public CustomSearch()
			{
				// Starts with an empty sort so OrderBy can be appended to right away. The
				// restriction starts as null.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Updates a row with data from a query.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Returns the restrictions to be put to the search.
			/// </summary>
			/// <value>The restrictions to be put to the search.</value>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until a restriction is set or combined, in which case the search
					// runs without a filter.
					return _restriction;
				}
			}
		
			/// <summary>
			/// Returns the sorting to be put to the search.
			/// </summary>
			/// <value>The sorting to be put to the search.</value>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets or sets the search restriction to be put to the search.
			/// </summary>
			/// <value>The search restriction to be put to the search.<value>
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
		
			private Restriction _restriction;

			/// <summary>
			/// Get the object with the search sort (order by) information.
			/// </summary>
			/// <value>Object with the sort information to be put to the search.</value>
			public OrderBy OrderBy
			{	
				get
				{
					return _orderBy;
				}
			}
		
			private OrderBy _orderBy;

			/// <summary>
			/// Adds the restriction defined by the right hand side argument to the search restriction of the instance this method was called on using the AND operator.
			/// </summary>
			/// <param name='rightHandSide'>Right hand side argument.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole filter, so there is no null to
				// combine with.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Each call wraps the filter built so far. Adding A, then B with OR, then C with
				// AND gives (A OR B) AND C.
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds the restriction defined by the right hand side argument to the search restriction of the instance this method was called on using the OR operator.
			/// </summary>
			/// <param name='rightHandSide'>Right hand side argument.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion CustomSearch
    } // class SelectionMemberRow

    /// <summary>
    /// A data object containing record data for SelectionMember.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class SelectionMemberRecordData
    {
		public int SelectionmemberId;
		public int SelectionId;
		public int ContactId;
		public int PersonId;
		public short TargetTableNumber;
		public int TargetRecordId;
    } // class SelectionMemberRecordData
} // namespace
