/*
 * Builds queries that load MessageHeader rows. An abstract index base binds itself to the message
 * header table info. It turns a query into a single MessageHeaderRow or a MessageHeaderRows
 * collection by creating the target and letting it load itself, either directly or through an
 * implicit conversion. Two concrete indexes feed it. CustomSearch has a restriction the caller
 * assembles and an order-by created once in its constructor. IdxMessageHeaderId restricts on the
 * primary key and copies that key into the loaded row. Static helpers on MessageHeaderRow wrap
 * both for one-call lookups.
 */
using System;

using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging;
using ZenreTix.CentralServices.Connection;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class MessageHeaderRow : TableRowBase
    {
        
        /// <summary>
        /// Common base for every query on the message header table: subclasses supply the
        /// restriction and the key copy, and the methods here run the query.
        /// </summary>
        [ExcludeFromCodeCoverage]
        #pragma warning disable SA1402
        public abstract class MessageHeaderRowIdxBase : IdxBase<MessageHeaderTableInfo>
        {
            /// <summary>
            /// Assigning an index to a MessageHeaderRow variable runs the query at once through the
            /// blocking ToMessageHeaderRow, so this conversion does database work and is not a
            /// cheap cast.
            /// </summary>
            public static implicit operator MessageHeaderRow(MessageHeaderRowIdxBase pThis)
            {
                return pThis.ToMessageHeaderRow();
            }

            /// <summary>
            /// Same as the row conversion, but loads every matching row into a MessageHeaderRows
            /// collection.
            /// </summary>
            public static implicit operator MessageHeaderRows(MessageHeaderRowIdxBase pThis)
            {
                return pThis.ToMessageHeaderRows();
            }

            /// <summary>
            /// Every index is tied to the table info that TablesInfo returns when the index is
            /// constructed.
            /// </summary>
            protected MessageHeaderRowIdxBase() : base(TablesInfo.GetMessageHeaderTableInfo())
            {
            }
            [Obsolete("Use the inherited TableInfo property instead.")]
            public MessageHeaderTableInfo MessageHeaderTableInfo
            {
                get { return TableInfo; }
            }

            #region ToMyTableRow
            #pragma warning disable S1133
            #pragma warning disable SA1402

            
            /// <summary>
            /// The attribute asks Zomp.SyncMethodGenerator to emit a synchronous twin of this
            /// method; this overload loads without a load handler.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<MessageHeaderRow> ToMessageHeaderRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToMessageHeaderRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }
            
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<MessageHeaderRow> ToMessageHeaderRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is handed to ClassFactory along with the row type, and the created row
                // then loads itself with the given handler, which may be null.
                MessageHeaderRow row = (MessageHeaderRow)ClassFactory.Create(typeof(MessageHeaderRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<MessageHeaderRows> ToMessageHeaderRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToMessageHeaderRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<MessageHeaderRows> ToMessageHeaderRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built over this index and loads all matching rows; the handler
                // factory may be null.
                MessageHeaderRows rows = new MessageHeaderRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            public MessageHeaderRow ToMessageHeaderRow()
            {
                return ToMessageHeaderRow(null);
            }

            
            public MessageHeaderRow ToMessageHeaderRow(ITableRowLoadHandler handler)
            {
                // Blocking counterpart of ToMessageHeaderRowAsync: the same factory creation,
                // followed by RowLoad.
                MessageHeaderRow row = (MessageHeaderRow)ClassFactory.Create(typeof(MessageHeaderRow), this);
                row.RowLoad(handler);
                return row;
            }

            public MessageHeaderRows ToMessageHeaderRows()
            {
                return ToMessageHeaderRows(null);
            }

            public MessageHeaderRows ToMessageHeaderRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                MessageHeaderRows  rows = new MessageHeaderRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            #endregion
        }

    

        
        /// <summary>
        /// Runs a caller-built CustomSearch and returns the one row it loads.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<MessageHeaderRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToMessageHeaderRowAsync(cancellationToken);
        }
        public static MessageHeaderRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToMessageHeaderRow();
        }
        #pragma warning restore SA1402
        [ExcludeFromCodeCoverage]
        public abstract class MessageHeaderRowIdx : MessageHeaderRowIdxBase
        {
            protected MessageHeaderRowIdx(): base() 
            { 
            }
        }

        
        /// <summary>
        /// Query whose filter and ordering are assembled by the caller before it is converted into
        /// rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MessageHeaderRowIdx
        {
            /// <summary>
            /// Stays null until the caller sets Restriction or calls RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            private Restriction _restriction = null;
            private readonly OrderBy _orderBy = null;

            
            public CustomSearch() : base()
            {
                // The order-by is created once here and exposed without a setter, so callers can
                // only work with this instance, never replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            

            /// <summary>
            /// Left empty: a free-form search has no key value to copy into the loaded row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// With no restriction yet, the right-hand side is stored as is; otherwise it is
            /// combined with what is already there. Calls nest left to right, so RestrictionAnd(a),
            /// RestrictionAnd(b), RestrictionOr(c) yields (a And b) Or c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }
            
            /// <summary>
            /// Same folding as RestrictionAnd but with Or; a first call with no prior restriction
            /// simply stores the argument.
            /// </summary>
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

        /// <summary>
        /// Primary-key lookup matching the single MessageHeaderId given to the constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxMessageHeaderId : MessageHeaderRowIdx
        {
            private int _messageHeaderId;

            public IdxMessageHeaderId(int messageHeaderId) : base()
            {
                _messageHeaderId = messageHeaderId;
            }

            /// <summary>
            /// Writes the looked-up id into the row's current key field only; the persisted key is
            /// left as it was.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                MessageHeaderRow row = ((MessageHeaderRow)baseRow);
                row._currentMessageHeaderId = this._messageHeaderId;

            }
            protected override Restriction InnerRestriction
            {
                // The key is sent as an SQL parameter rather than inlined into the statement text.
                get { return TableInfo.MessageHeaderId.Equal(S.Parameter(_messageHeaderId)); }
            }

        }
        #pragma warning restore SA1402

        #region Complex indexes
        /// <summary>
        /// One-call key lookup: builds the id index and loads the matching row asynchronously.
        /// </summary>
        public static async Task<MessageHeaderRow> GetFromIdxMessageHeaderIdAsync(int messageHeaderId, CancellationToken cancellationToken = default)
        {
            IdxMessageHeaderId query = new IdxMessageHeaderId(messageHeaderId);
            return  await query.ToMessageHeaderRowAsync(cancellationToken);
        }
        #endregion
    }
}
