/*
 * Adds validation and index-based loading to the partial UDContactSmallRow class. Validate hands
 * every current field, paired with its column description from _tableInfo, to a RowValidator by
 * reference, so the validator may change a value in place. The nested index classes describe which
 * rows to fetch. UDContactSmallRowIdxBase turns any index into a loaded UDContactSmallRow or
 * UDContactSmallRows, either synchronously or asynchronously, and implicit conversions let an
 * index stand wherever a row or row set is expected. IdxUdcontactSmallId selects by identifier and
 * stamps that identifier onto the row it produces. CustomSearch lets callers build a restriction
 * and an ordering step by step.
 */
using System;
using ZenreTix.Factory;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Instrumentation;
using ZenreTix.Import;
using ZenreTix.AppServer;
using ZenreTix.Util;
using ZenreTix.Data.SO;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.ExceptionHandling;
using System.Threading.Tasks;
using System.Threading;
#pragma warning disable 618 // Disable warning CS0618: Type or member is obsolete
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows {
    #region UDContactSmallRow
    public partial class UDContactSmallRow : TableRowBase
    {
        #region Validate

        /// <summary>
        /// Runs one ValidateField call per field: the identifier first, then all sixty Long fields,
        /// all forty String fields and all ten Double fields. Each call passes the field by ref
        /// together with its matching column description, so any change the validator makes is
        /// written straight back to the row.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The identifier is validated like any other column; this method gives it no special
            // handling.
            rowValidator.ValidateField(ref _currentUdcontactSmallId, _tableInfo.UdcontactSmallId);
            rowValidator.ValidateField(ref _currentLong01, _tableInfo.Long01);
            rowValidator.ValidateField(ref _currentLong02, _tableInfo.Long02);
            rowValidator.ValidateField(ref _currentLong03, _tableInfo.Long03);
            rowValidator.ValidateField(ref _currentLong04, _tableInfo.Long04);
            rowValidator.ValidateField(ref _currentLong05, _tableInfo.Long05);
            rowValidator.ValidateField(ref _currentLong06, _tableInfo.Long06);
            rowValidator.ValidateField(ref _currentLong07, _tableInfo.Long07);
            rowValidator.ValidateField(ref _currentLong08, _tableInfo.Long08);
            rowValidator.ValidateField(ref _currentLong09, _tableInfo.Long09);
            rowValidator.ValidateField(ref _currentLong10, _tableInfo.Long10);
            rowValidator.ValidateField(ref _currentLong11, _tableInfo.Long11);
            rowValidator.ValidateField(ref _currentLong12, _tableInfo.Long12);
            rowValidator.ValidateField(ref _currentLong13, _tableInfo.Long13);
            rowValidator.ValidateField(ref _currentLong14, _tableInfo.Long14);
            rowValidator.ValidateField(ref _currentLong15, _tableInfo.Long15);
            rowValidator.ValidateField(ref _currentLong16, _tableInfo.Long16);
            rowValidator.ValidateField(ref _currentLong17, _tableInfo.Long17);
            rowValidator.ValidateField(ref _currentLong18, _tableInfo.Long18);
            rowValidator.ValidateField(ref _currentLong19, _tableInfo.Long19);
            rowValidator.ValidateField(ref _currentLong20, _tableInfo.Long20);
            rowValidator.ValidateField(ref _currentLong21, _tableInfo.Long21);
            rowValidator.ValidateField(ref _currentLong22, _tableInfo.Long22);
            rowValidator.ValidateField(ref _currentLong23, _tableInfo.Long23);
            rowValidator.ValidateField(ref _currentLong24, _tableInfo.Long24);
            rowValidator.ValidateField(ref _currentLong25, _tableInfo.Long25);
            rowValidator.ValidateField(ref _currentLong26, _tableInfo.Long26);
            rowValidator.ValidateField(ref _currentLong27, _tableInfo.Long27);
            rowValidator.ValidateField(ref _currentLong28, _tableInfo.Long28);
            rowValidator.ValidateField(ref _currentLong29, _tableInfo.Long29);
            rowValidator.ValidateField(ref _currentLong30, _tableInfo.Long30);
            rowValidator.ValidateField(ref _currentLong31, _tableInfo.Long31);
            rowValidator.ValidateField(ref _currentLong32, _tableInfo.Long32);
            rowValidator.ValidateField(ref _currentLong33, _tableInfo.Long33);
            rowValidator.ValidateField(ref _currentLong34, _tableInfo.Long34);
            rowValidator.ValidateField(ref _currentLong35, _tableInfo.Long35);
            rowValidator.ValidateField(ref _currentLong36, _tableInfo.Long36);
            rowValidator.ValidateField(ref _currentLong37, _tableInfo.Long37);
            rowValidator.ValidateField(ref _currentLong38, _tableInfo.Long38);
            rowValidator.ValidateField(ref _currentLong39, _tableInfo.Long39);
            rowValidator.ValidateField(ref _currentLong40, _tableInfo.Long40);
            rowValidator.ValidateField(ref _currentLong41, _tableInfo.Long41);
            rowValidator.ValidateField(ref _currentLong42, _tableInfo.Long42);
            rowValidator.ValidateField(ref _currentLong43, _tableInfo.Long43);
            rowValidator.ValidateField(ref _currentLong44, _tableInfo.Long44);
            rowValidator.ValidateField(ref _currentLong45, _tableInfo.Long45);
            rowValidator.ValidateField(ref _currentLong46, _tableInfo.Long46);
            rowValidator.ValidateField(ref _currentLong47, _tableInfo.Long47);
            rowValidator.ValidateField(ref _currentLong48, _tableInfo.Long48);
            rowValidator.ValidateField(ref _currentLong49, _tableInfo.Long49);
            rowValidator.ValidateField(ref _currentLong50, _tableInfo.Long50);
            rowValidator.ValidateField(ref _currentLong51, _tableInfo.Long51);
            rowValidator.ValidateField(ref _currentLong52, _tableInfo.Long52);
            rowValidator.ValidateField(ref _currentLong53, _tableInfo.Long53);
            rowValidator.ValidateField(ref _currentLong54, _tableInfo.Long54);
            rowValidator.ValidateField(ref _currentLong55, _tableInfo.Long55);
            rowValidator.ValidateField(ref _currentLong56, _tableInfo.Long56);
            rowValidator.ValidateField(ref _currentLong57, _tableInfo.Long57);
            rowValidator.ValidateField(ref _currentLong58, _tableInfo.Long58);
            rowValidator.ValidateField(ref _currentLong59, _tableInfo.Long59);
            rowValidator.ValidateField(ref _currentLong60, _tableInfo.Long60);
            // String fields are passed by ref too, so the validator can replace the stored string
            // reference, not only inspect it.
            rowValidator.ValidateField(ref _currentString01, _tableInfo.String01);
            rowValidator.ValidateField(ref _currentString02, _tableInfo.String02);
            rowValidator.ValidateField(ref _currentString03, _tableInfo.String03);
            rowValidator.ValidateField(ref _currentString04, _tableInfo.String04);
            rowValidator.ValidateField(ref _currentString05, _tableInfo.String05);
            rowValidator.ValidateField(ref _currentString06, _tableInfo.String06);
            rowValidator.ValidateField(ref _currentString07, _tableInfo.String07);
            rowValidator.ValidateField(ref _currentString08, _tableInfo.String08);
            rowValidator.ValidateField(ref _currentString09, _tableInfo.String09);
            rowValidator.ValidateField(ref _currentString10, _tableInfo.String10);
            rowValidator.ValidateField(ref _currentString11, _tableInfo.String11);
            rowValidator.ValidateField(ref _currentString12, _tableInfo.String12);
            rowValidator.ValidateField(ref _currentString13, _tableInfo.String13);
            rowValidator.ValidateField(ref _currentString14, _tableInfo.String14);
            rowValidator.ValidateField(ref _currentString15, _tableInfo.String15);
            rowValidator.ValidateField(ref _currentString16, _tableInfo.String16);
            rowValidator.ValidateField(ref _currentString17, _tableInfo.String17);
            rowValidator.ValidateField(ref _currentString18, _tableInfo.String18);
            rowValidator.ValidateField(ref _currentString19, _tableInfo.String19);
            rowValidator.ValidateField(ref _currentString20, _tableInfo.String20);
            rowValidator.ValidateField(ref _currentString21, _tableInfo.String21);
            rowValidator.ValidateField(ref _currentString22, _tableInfo.String22);
            rowValidator.ValidateField(ref _currentString23, _tableInfo.String23);
            rowValidator.ValidateField(ref _currentString24, _tableInfo.String24);
            rowValidator.ValidateField(ref _currentString25, _tableInfo.String25);
            rowValidator.ValidateField(ref _currentString26, _tableInfo.String26);
            rowValidator.ValidateField(ref _currentString27, _tableInfo.String27);
            rowValidator.ValidateField(ref _currentString28, _tableInfo.String28);
            rowValidator.ValidateField(ref _currentString29, _tableInfo.String29);
            rowValidator.ValidateField(ref _currentString30, _tableInfo.String30);
            rowValidator.ValidateField(ref _currentString31, _tableInfo.String31);
            rowValidator.ValidateField(ref _currentString32, _tableInfo.String32);
            rowValidator.ValidateField(ref _currentString33, _tableInfo.String33);
            rowValidator.ValidateField(ref _currentString34, _tableInfo.String34);
            rowValidator.ValidateField(ref _currentString35, _tableInfo.String35);
            rowValidator.ValidateField(ref _currentString36, _tableInfo.String36);
            rowValidator.ValidateField(ref _currentString37, _tableInfo.String37);
            rowValidator.ValidateField(ref _currentString38, _tableInfo.String38);
            rowValidator.ValidateField(ref _currentString39, _tableInfo.String39);
            rowValidator.ValidateField(ref _currentString40, _tableInfo.String40);
            // The Double fields come last. A field added to the row must also get its own call
            // here, or it will never be validated.
            rowValidator.ValidateField(ref _currentDouble01, _tableInfo.Double01);
            rowValidator.ValidateField(ref _currentDouble02, _tableInfo.Double02);
            rowValidator.ValidateField(ref _currentDouble03, _tableInfo.Double03);
            rowValidator.ValidateField(ref _currentDouble04, _tableInfo.Double04);
            rowValidator.ValidateField(ref _currentDouble05, _tableInfo.Double05);
            rowValidator.ValidateField(ref _currentDouble06, _tableInfo.Double06);
            rowValidator.ValidateField(ref _currentDouble07, _tableInfo.Double07);
            rowValidator.ValidateField(ref _currentDouble08, _tableInfo.Double08);
            rowValidator.ValidateField(ref _currentDouble09, _tableInfo.Double09);
            rowValidator.ValidateField(ref _currentDouble10, _tableInfo.Double10);
        }
        #endregion
        #region Search Methods

        /// <summary>
        /// Loads a single row by calling the query's synchronous ToUDContactSmallRow with no load
        /// handler. A null query throws NullReferenceException.
        /// </summary>
        public static UDContactSmallRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToUDContactSmallRow();
        }

        #endregion


        #region UDContactSmallRowIdxBase
		[ExcludeFromCodeCoverage]
        public abstract partial class UDContactSmallRowIdxBase : IdxBase<UDContactSmallTableInfo>
        {
            /// <summary>
            /// Converting an index to a row is not a cheap cast: it runs the full synchronous load
            /// through ToUDContactSmallRow. A null index throws NullReferenceException, because an
            /// instance method is called on it.
            /// </summary>
            public static implicit operator UDContactSmallRow(UDContactSmallRowIdxBase pThis)
            {
                return pThis.ToUDContactSmallRow();
            }

            /// <summary>
            /// Like the row conversion, this converts by running a full synchronous load of the row
            /// set.
            /// </summary>
            public static implicit operator UDContactSmallRows(UDContactSmallRowIdxBase pThis)
            {
                return pThis.ToUDContactSmallRows();
            }

            /// <summary>
            /// Every index binds to the table info returned by
            /// TablesInfo.GetUDContactSmallTableInfo. Subclasses cannot supply a different table
            /// description through this constructor.
            /// </summary>
            protected UDContactSmallRowIdxBase() : base(TablesInfo.GetUDContactSmallTableInfo()) { }

            /// <summary>
            /// Returns the same object as the inherited TableInfo property and is kept only as an
            /// obsolete alias for it.
            /// </summary>
            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public UDContactSmallTableInfo UDContactSmallTableInfo { get { return TableInfo; } }
            /// <summary>
            /// Delegates to the handler overload with a null handler and forwards the cancellation
            /// token unchanged.
            /// </summary>
            public async Task<UDContactSmallRow> ToUDContactSmallRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDContactSmallRowAsync(null, cancellationToken);
            }
            /// <summary>
            /// Creates the row through ClassFactory, passing this index as the only constructor
            /// argument, then awaits RowLoadAsync. The cast assumes the factory returns a
            /// UDContactSmallRow. The row is returned only after the load finishes, and
            /// cancellation ends the await through the token.
            /// </summary>
            public async Task<UDContactSmallRow> ToUDContactSmallRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                UDContactSmallRow row = (UDContactSmallRow)ClassFactory.Create(typeof(UDContactSmallRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            /// <summary>
            /// Delegates to the factory overload with a null handler factory.
            /// </summary>
            public async Task<UDContactSmallRows> ToUDContactSmallRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDContactSmallRowsAsync(null, cancellationToken);
            }
            /// <summary>
            /// Unlike the single-row path, the row set is built directly with new rather than
            /// through ClassFactory. It receives this index, then loads with the given handler
            /// factory.
            /// </summary>
            public async Task<UDContactSmallRows> ToUDContactSmallRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The row set keeps a reference to this index, so changes made to a CustomSearch
                // after this point are not covered here.
                UDContactSmallRows rows = new UDContactSmallRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            /// <summary>
            /// Synchronous counterpart of ToUDContactSmallRowAsync. It passes a null handler.
            /// </summary>
            public UDContactSmallRow ToUDContactSmallRow()
            {
                return ToUDContactSmallRow(null);
            }

            /// <summary>
            /// Follows the same factory-create-then-load sequence as the async version, but blocks
            /// on RowLoad.
            /// </summary>
            public UDContactSmallRow ToUDContactSmallRow(ITableRowLoadHandler handler)
            {
                UDContactSmallRow row = (UDContactSmallRow)ClassFactory.Create(typeof(UDContactSmallRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
            /// <summary>
            /// Synchronous counterpart of ToUDContactSmallRowsAsync. It passes a null handler
            /// factory.
            /// </summary>
            public UDContactSmallRows ToUDContactSmallRows()
            {
                return ToUDContactSmallRows(null);
            }
            /// <summary>
            /// Builds the row set with new and loads it synchronously.
            /// </summary>
            public UDContactSmallRows ToUDContactSmallRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                UDContactSmallRows rows = new UDContactSmallRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
		#endregion

        #region UDContactSmallRowIdx
        [ExcludeFromCodeCoverage]
        public abstract partial class UDContactSmallRowIdx : UDContactSmallRow.UDContactSmallRowIdxBase { }
        #endregion
        #region IdxUdcontactSmallId
        [ExcludeFromCodeCoverage]
        public partial class IdxUdcontactSmallId : UDContactSmallRow.UDContactSmallRowIdx
        {
            /// <summary>
            /// Key value supplied at construction. Nothing in this class changes it afterwards.
            /// </summary>
            Int32 _udcontactSmallId;
            /// <summary>
            /// Any Int32 is accepted here, including 0 and negative values; no range check is made.
            /// </summary>
            public IdxUdcontactSmallId(Int32 udcontactSmallId)
            {
                _udcontactSmallId = udcontactSmallId;
            }
            /// <summary>
            /// Copies the index key into the row's current identifier. For example, new
            /// IdxUdcontactSmallId(42) sets the row's _currentUdcontactSmallId to 42. The cast
            /// throws InvalidCastException if the row passed in is not a UDContactSmallRow.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDContactSmallRow row = (UDContactSmallRow)baseRow;
                row._currentUdcontactSmallId = _udcontactSmallId;
            }
            /// <summary>
            /// Builds an equality test on the identifier column and passes the key as a parameter,
            /// not as literal text. A new Restriction is made on each read.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.UdcontactSmallId.Equal(S.Parameter(_udcontactSmallId)); }
            }
        }
        #endregion
        #region CustomSearch
        
        [ExcludeFromCodeCoverage]
        public sealed partial class CustomSearch : UDContactSmallRow.UDContactSmallRowIdx
        {
            /// <summary>
            /// Null means no restriction. It stays null until Restriction is set or one of the
            /// combining methods is called.
            /// </summary>
            Restriction _restriction = null;
            /// <summary>
            /// Created once in the constructor and exposed read-only, so callers add ordering to
            /// this same instance rather than replacing it.
            /// </summary>
            OrderBy _orderBy;
            /// <summary>
            /// Builds the empty ordering from PrivateSelect, so the ordering is tied to this
            /// search's own select.
            /// </summary>
            public CustomSearch() : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty on purpose: a custom search has no single key to copy onto the row, so
            /// the row keeps its loaded values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            /// <summary>
            /// Passes the accumulated restriction through unchanged. It may be null when no
            /// condition was added.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Setting this replaces everything built so far. Setting it to null starts a fresh
            /// chain for the next RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            #region Restrictions
            /// <summary>
            /// The first call just stores its argument; later calls wrap what exists. For example,
            /// RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c) gives (a And b) Or
            /// c, so grouping follows call order, not operator precedence.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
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
            /// Same rule as RestrictionAnd, but it joins with Or. When no restriction exists yet,
            /// the argument becomes the whole restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
#pragma warning restore 618 // Enable warning CS0618: Type or member is obsolete
#pragma warning restore 1591
