using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row for Prob.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public partial class ProbRow : TableRowBase, IMDOListElement
    {
	    
        /// <summary>
        /// Abstract row index base for Prob.
        /// </summary>
        [ExcludeFromCodeCoverage()]
	    public abstract partial class ProbRowIdxBase : IdxBase<ProbTableInfo>
	    {
	        public static implicit operator ProbRow(ProbRowIdxBase pThis)
	        {
	            return pThis.ToProbRow();
	        }

	        public static implicit operator ProbRows(ProbRowIdxBase pThis)
	        {
	            return pThis.ToProbRows();
	        }


            /// <summary>
            /// Constructs an index for Prob.
            /// </summary>
            protected ProbRowIdxBase() : base(TablesInfo.GetProbTableInfo())
            {
            }
            
            /// <summary>
            /// The TableInfo for Prob.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProbTableInfo ProbTableInfo => TableInfo;

            #region Asynchronous methods

            /// <summary>
            /// Loads the row according to this row index asynchronously.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProbRow> ToProbRowAsync(CancellationToken cancellationToken = default) =>
                (ProbRow) await ToProbRowAsync((ITableRowLoadHandler) null, cancellationToken);
                

            /// <summary>
            /// Loads the row according to this row index asynchronously.
            /// </summary>
            /// <param name="handler">
            /// This object will be given to the LOADED LookupTableRow to be able to do whatever it
            /// pleases with it (or none at all).
            /// </param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProbRow> ToProbRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is made through the class factory with this index, so the factory may
                // return a derived row type; the cast assumes it is still a ProbRow.
                var row = (ProbRow) ClassFactory.Create(typeof(ProbRow), this);
                // A row that matches nothing is still returned, so callers must check whether it
                // was actually loaded, for example through IsNew.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            
            /// <summary>
            /// Loads all the rows according to this row index asynchronously.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProbRows> ToProbRowsAsync(CancellationToken cancellationToken = default) =>
                await ToProbRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
                

            /// <summary>
            /// Loads all the rows according to this row index asynchronously.
            /// </summary>
            /// <param name="tableRowHandlerFactory">
            /// This object will be used to create a separate ITableRowLoad object for each
            /// individual row, which then may do whatever it pleases with the row.
            /// </param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProbRows> ToProbRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index, so the same restriction and order are used for
                // every row it loads.
                var rows = new ProbRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }


            #endregion
        }
        
        /// <summary>
        /// Abstract class for all the restricted (non-predefined) indexes for Prob row
        /// (signifying which rows are loaded).
        /// </summary>
        [ExcludeFromCodeCoverage()]
	    public abstract class ProbRowIdx : ProbRowIdxBase
	    {
		    
	    }

	    #region IdxProbId

        /// <summary>
        /// Index class for Prob ("ById" is the substring defining it).
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public class IdxProbId : ProbRowIdx
        {
            /// <summary>
            /// Kept so that UpdateRow can stamp the same id onto a row created from this index
            /// before it is loaded.
            /// </summary>
            private int _probId;

            /// <summary>
            /// Create an index with the PRIMARY KEY value
            /// </summary>
            public IdxProbId(int probId)
            {
                _probId = probId;
            }
            
			/// <summary>
			/// Fills in the given row with the necessary information
			/// to index it by the fixed index vaues.
			/// </summary>
			/// <param name="baseRow"> The row to fill in. </param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (ProbRow) baseRow;
				// Only the current id is set here, so a row filled in this way stays new until a
				// load sets the persisted id.
				row._currentProbId = _probId;
            }

            /// <summary>
            /// The id is sent as a query parameter instead of being written into the SQL text.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.ProbId.Equal(S.Parameter(_probId));
        }
        #endregion

	    #region IdxName

        /// <summary>
        /// Index class for Prob ("ByName" is the substring defining it).
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public class IdxName : ProbRowIdx
        {
            /// <summary>
            /// Compared exactly as given; a null name builds an equality test against a null
            /// parameter.
            /// </summary>
            private string _name;

            /// <summary>
            /// Create an index with the index value
            /// </summary>
            public IdxName(string name)
            {
                _name = name;
            }
            
			/// <summary>
			/// Fills in the given row with the necessary information
			/// to index it by the fixed index vaues.
			/// </summary>
			/// <param name="baseRow"> The row to fill in. </param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (ProbRow) baseRow;
				// Only the current name is set; the persisted name keeps its empty default, so the
				// row counts as dirty until it is loaded.
				row._currentName = _name;
            }

            /// <summary>
            /// The name is sent as a query parameter, so it is never placed directly in the SQL
            /// text.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.Name.Equal(S.Parameter(_name));
        }
        
        
        #endregion


        #region CustomSearch
        
        /// <summary>
        /// Predefined index class for a fully dynamic search loading Prob rows.
        /// Every search constraint is applied through it.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : ProbRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructs a customized database query where you may specify the Restriction
            /// and the OrderBy properties according to functionality you wish to obtain of
            /// them.
            /// </summary>
            public CustomSearch() : base()
            {
                // Created from the private select so that the sort order belongs to the same query
                // this search builds.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// The restriction to apply to the database search.
            /// This property may be null if no restriction is to be made.
            /// </summary>
            public Restriction Restriction { get => _restriction; set => _restriction = value; }

            /// <summary>
            /// The order by which to sort the rows of the search.
            /// This property is empty if no sorting is to be made.
            /// </summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// An utility method that restricts the search to rows of this type
            /// connected by the AND operator to any existing restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the first condition becomes the whole restriction, so
                // no AND is built against a null left side.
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
            /// An utility method that restricts the search to rows of this type
            /// connected by the OR operator to any existing restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // OR joins onto everything built so far: after RestrictionAnd(a),
                // RestrictionAnd(b) and RestrictionOr(c) the result is (a AND b) OR c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
            
			/// <summary>
			/// Fills in the given row with the necessary information
			/// to index it by the fixed index values.
			/// </summary>
			/// <param name="row"> The row to fill in. </param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// A null restriction is passed on as is, which the property documents as no
            /// restriction at all.
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;

            /// <summary>
            /// The same OrderBy instance is returned every time, so callers change the sort by
            /// adding to it, not by replacing it.
            /// </summary>
            protected override OrderBy InnerOrderBy => _orderBy;
        }
        #endregion
    }
}
