using System.Diagnostics.CodeAnalysis;

#nullable enable

namespace ZenreTix.CRM.Rows;
partial class AutosaveRow
{

    [ExcludeFromCodeCoverage]
    public abstract partial class AutosaveRowIdxBase : global::ZenreTix.CRM.Rows.IdxBase<global::ZenreTix.CRM.Data.AutosaveTableInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutosaveRowIdxBase"/> class.
        /// </summary>
        protected AutosaveRowIdxBase() : base(global::ZenreTix.Data.TablesInfo.GetAutosaveTableInfo()) {}

        /// <summary>
        /// Gets the Autosave table info
        /// </summary>
        [System.Obsolete("Use the inherited TableInfo property instead.")]
        public ZenreTix.CRM.Data.AutosaveTableInfo AutosaveTableInfo => TableInfo;

        /// <summary>
        /// Converts data returned by the query to an <see cref="AutosaveRow"/> object.
        /// </summary>
        /// <remarks>To retrieve or search using this method, the private <see cref="UpdateRow"/> method must be implemented in the derived class.</remarks>
        /// <returns>First found <see cref="AutosaveRow"/> object or <see langword="null"/></returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.AutosaveRow> ToAutosaveRowAsync(global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            return await ToAutosaveRowAsync((global::ZenreTix.CRM.Rows.ITableRowLoadHandler?)null, cancellationToken);
        }

        /// <summary>
        /// Converts data returned by the query to an <see cref="AutosaveRow"/> object.
        /// </summary>
        /// <remarks>To retrieve or search using this method, the private <see cref="UpdateRow"/> method must be implemented in the derived class.</remarks>
        /// <returns>First found <see cref="AutosaveRow"/> object or <see langword="null"/></returns>
        /// <param name="handler"><see cref="global::ZenreTix.Data.ITableRowLoadHandler"/> to use</param>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.AutosaveRow> ToAutosaveRowAsync(global::ZenreTix.CRM.Rows.ITableRowLoadHandler? handler, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // The row is built through the class factory with this index as its single constructor
            // argument, so the row takes its table info from the index and the index's UpdateRow
            // can seed the key before loading.
            var row = (global::ZenreTix.CRM.Rows.AutosaveRow)global::ZenreTix.Factory.ClassFactory.Create(typeof(global::ZenreTix.CRM.Rows.AutosaveRow), new object[] { this });
            // RowLoadAsync runs the query described by this index; a row whose key column comes
            // back null is left unloaded and still reports IsNew.
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }


        /// <summary>
        /// Converts data returned by the query to a <see cref="global::ZenreTix.CRM.Rows.AutosaveRows"/> collection.
        /// </summary>
        /// <remarks>To retrieve or search using this method the <see cref="UpdateRow"/> method needs to be implemented in the derived class.</remarks>
        /// <returns>All <see cref="global::ZenreTix.CRM.Rows.AutosaveRow"/> objects found.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.AutosaveRows> ToAutosaveRowsAsync(global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            return await ToAutosaveRowsAsync((global::ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory?)null, cancellationToken);
        }

        /// <summary>
        /// Converts data returned by the query to a <see cref="global::ZenreTix.CRM.Rows.AutosaveRows"/> collection.
        /// </summary>
        /// <param name="tableRowHandlerFactory"><see cref="global::ZenreTix.Data.ITableRowLoadHandlerFactory"/> to use</param>
        /// <remarks>To retrieve or search using this method the <see cref="UpdateRow"/> method needs to be implemented in the derived class.</remarks>
        /// <returns>All <see cref="global::ZenreTix.CRM.Rows.AutosaveRow"/> objects found.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.AutosaveRows> ToAutosaveRowsAsync(global::ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory? tableRowHandlerFactory, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
        {
            // The collection keeps this index as its query, so the same restriction and order by
            // apply to every row it loads.
            var rows = new global::ZenreTix.CRM.Rows.AutosaveRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }
    }

    [ExcludeFromCodeCoverage]
    public abstract class AutosaveRowIdx : AutosaveRowIdxBase
    {
    }


    [ExcludeFromCodeCoverage]
    public class IdxAutosaveId : AutosaveRow.AutosaveRowIdx
    {
    private  int _autosaveId;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="IdxAutosaveId"/> class.
    /// </summary>
        public IdxAutosaveId(int autosaveId)
        {
           // The id is only stored here; the query uses it as a parameter through InnerRestriction
           // and UpdateRow copies it onto the row.
           _autosaveId = autosaveId;
        }

        /// <inheritdoc />
        public override void UpdateRow(global::ZenreTix.CRM.Rows.TableRowBase baseRow)
        {
            var row = (AutosaveRow)baseRow;
           // Seeding the current key means a row that is not found still carries the id that was
           // asked for, while IsNew stays true because the persisted key remains 0.
           row._currentAutosaveId = _autosaveId;
        }

        /// <inheritdoc />
        protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
               // The id goes in as a query parameter rather than as literal text, so it is never
               // spliced into the SQL.
               return TableInfo.AutosaveId.Equal(global::ZenreTix.Data.S.Parameter(_autosaveId));
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : AutosaveRow.AutosaveRowIdx
    {
        /// <summary>
        /// A null restriction means nothing has been set yet; RestrictionAnd and RestrictionOr
        /// treat the first call as the whole restriction.
        /// </summary>
        private global::ZenreTix.Data.SQL.Restriction? _restriction;
        private global::ZenreTix.Data.SQL.OrderBy _orderBy;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomSearch"/> class.
        /// </summary>
        public CustomSearch() : base()
        {
            // The order by is created once and shared through the OrderBy property, so callers add
            // ordering to this instance instead of replacing it.
            _orderBy = global::ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <inheritdoc />
        public override void UpdateRow(global::ZenreTix.CRM.Rows.TableRowBase row)
        {
        }

        /// <inheritdoc />
        protected override global::ZenreTix.Data.SQL.Restriction? InnerRestriction
        {
            // This may return null when no restriction has been set, in which case the search has
            // no condition of its own.
            get { return _restriction;}
        }

        /// <inheritdoc />
        protected override global::ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get { return _orderBy;}
        }

        /// <summary>
        /// Gets or sets the restriction of this search
        /// </summary>
        /// <remarks>If you manually set the <see cref="global::ZenreTix.Data.SQL.Restriction"/> the Restriction will no longer be built automatically from the <see cref="global::ZenreTix.Data.SQL.BuildCriteria"/>.</remarks>
        /// <value>The <see cref="global::ZenreTix.Data.SQL.Restriction"/> to use in the search.</value>
        public global::ZenreTix.Data.SQL.Restriction? Restriction {
            get
            {
                return _restriction;
            }
            set
            {
                // Setting the property replaces whatever RestrictionAnd or RestrictionOr have
                // built so far; setting null clears it.
                _restriction = value;
            }
        }

        /// <summary>
        /// Gets the order by list of this search
        /// </summary>
        public global::ZenreTix.Data.SQL.OrderBy OrderBy => _orderBy;

       /// <summary>
       /// Extends the current restriction with the supplied restriction by using an AND. Sets the specified restriction first.
       /// </summary>
       /// <param name="rightHandSide">The right hand side of the AND expression.</param>
        public void RestrictionAnd(global::ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // The first restriction is stored as it is, so And or Or never joins onto a null left
            // side.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                // Each call wraps the existing tree, so mixing And and Or groups left to right: a
                // And b, then Or c, gives (a And b) Or c.
                _restriction = _restriction.And(rightHandSide);
            }
        }

       /// <summary>
       /// Extends the current restriction with the supplied restriction by using an OR. Sets the specified restriction first.
       /// </summary>
       /// <param name="rightHandSide">The right hand side of the OR expression.</param>
        public void RestrictionOr(global::ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // As with RestrictionAnd, an empty restriction takes the right hand side unchanged.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                // The existing restriction becomes the left operand, so earlier conditions stay
                // grouped together ahead of this one.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
