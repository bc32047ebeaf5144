using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
namespace ZenreTix.CRM.Rows
{
    public partial class SMessageblockRow : TableRowBase
    {
        /// <summary>
        /// Abstract base class for index structures unique to a row (or an integrity group for multi-master sync).
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class SMessageblockRowIdxBase : IdxBase<SMessageblockTableInfo>
        {
            public static implicit operator SMessageblockRow(SMessageblockRowIdxBase pThis)
            {
                return pThis.ToSMessageblockRow();
            }

            public static implicit operator SMessageblockRows(SMessageblockRowIdxBase pThis)
            {
                return pThis.ToSMessageblockRows();
            }

            /// <summary>
            /// Every index uses the shared table info, and rows built from it take that same
            /// instance.
            /// </summary>
            protected SMessageblockRowIdxBase() : base(TablesInfo.GetSMessageblockTableInfo()) { }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public SMessageblockTableInfo SMessageblockTableInfo { get { return TableInfo; } }

            /// <summary>
            /// Create an SMessageblockRow from the index
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SMessageblockRow> ToSMessageblockRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSMessageblockRowAsync(null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Create an SMessageblockRow from the index
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SMessageblockRow> ToSMessageblockRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // The index itself is passed to the row constructor, so the row takes its table
                // info from this index.
                var row = (SMessageblockRow)ClassFactory.Create(typeof(SMessageblockRow), new object?[] { this });

                // The load is driven by this index's restriction, so the row's contents depend on
                // which index built it.
                await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);

                return row;
            }

            /// <summary>
            /// Create a SMessageblockRows from the index
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SMessageblockRows> ToSMessageblockRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSMessageblockRowsAsync(null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Create an SMessageblockRows from the index. Note that rows will only be loaded into the collection if the associated defaulter loads the row during ObjectLoaded().
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SMessageblockRows> ToSMessageblockRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is bound to this index and uses its restriction and order when
                // loading.
                var rows = new SMessageblockRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);

                return rows;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SMessageblockRowIdx : SMessageblockRowIdxBase
        {
            protected SMessageblockRowIdx() { }
        }

        /// <summary>
        /// Index on primary key for a SMessageblock row
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxSMessageblockId : SMessageblockRowIdx
        {
            private int _sMessageblockId;

            /// <summary>
            /// Index on primary key for a SMessageblock row, for GetFromIdxSMessageblockId
            /// </summary>
            public IdxSMessageblockId(int sMessageblockId)
            {
                _sMessageblockId = sMessageblockId;
            }

            /// <summary>
            /// Writes the index key into the row's current key only. The stored key and IsNew stay
            /// unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (SMessageblockRow)baseRow;
                row._currentSMessageblockId = _sMessageblockId;
            }

            /// <summary>
            /// Matches rows whose key equals the given id, sent as a parameter.
            /// </summary>
            protected override Restriction InnerRestriction { get { return TableInfo.SMessageblockId.Equal(S.Parameter(_sMessageblockId)); } }
        }

        /// <summary>
        /// Custom Search for SMessageblockRow
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SMessageblockRowIdx
        {
            /// <summary>
            /// Null means no restriction, so the search is not narrowed by any condition.
            /// </summary>
            private Restriction? _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to copy into a row, so this does nothing.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            protected override Restriction? InnerRestriction { get { return _restriction; } }
            protected override OrderBy? InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// Optional restriction setter
            /// </summary>
            public Restriction? Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Optional order by setter
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Append a restriction to the current restriction using the and-operator
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first appended restriction becomes the whole restriction, with no empty
                // left-hand side.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Restrictions combine left to right without regrouping. Appending a with And and
                // then b with Or gives (a).Or(b).
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Append a restriction to the current restriction using the or-operator
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first appended restriction is used as it stands, even through the Or
                // variant.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
