/*
 * Adds validation and index-based loading to UDSaleSmallRow. Validate hands each stored column
 * value, together with its column description from _tableInfo, to a RowValidator. Index classes
 * describe which rows to fetch: each supplies a restriction on the table and an UpdateRow step.
 * The shared base turns any index into a loaded UDSaleSmallRow or UDSaleSmallRows, asynchronously,
 * synchronously or through an implicit conversion. IdxUdsalesmallId selects by the identifier
 * column, while CustomSearch lets callers build up their own restriction and ordering before
 * loading.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

public partial class UDSaleSmallRow : TableRowBase
{
    /// <summary>
    /// Visits the identifier, then Long01–Long60, String01–String40 and Double01–Double10. Each
    /// value is passed by ref, so ValidateField can replace the stored value in place, and the
    /// paired column object tells it which column's rules apply. A column added to the row is not
    /// validated by this method unless a matching call is added here.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
        rowValidator.ValidateField(ref _currentUdsalesmallId, _tableInfo.UdsalesmallId);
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

    /// <summary>
    /// Binds every index of this table to its column metadata and provides the conversions from an
    /// index to loaded rows; concrete indexes only add a restriction and an UpdateRow step.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class UDSaleSmallRowIdxBase : IdxBase<ZenreTix.CRM.Data.UDSaleSmallTableInfo>
    {
        /// <summary>
        /// Assigning an index to a UDSaleSmallRow variable runs ToUDSaleSmallRow, which loads
        /// synchronously with a null handler, so a plain assignment performs the whole load.
        /// </summary>
        public static implicit operator UDSaleSmallRow(UDSaleSmallRowIdxBase pThis)
        {
            return pThis.ToUDSaleSmallRow();
        }

        /// <summary>
        /// The collection form works the same way: converting to UDSaleSmallRows builds the
        /// collection from this index and runs RowsLoad with a null handler factory.
        /// </summary>
        public static implicit operator UDSaleSmallRows(UDSaleSmallRowIdxBase pThis)
        {
            return pThis.ToUDSaleSmallRows();
        }

        /// <summary>
        /// Each index gets its table metadata from TablesInfo.GetUDSaleSmallTableInfo and passes it
        /// to IdxBase, which exposes it as TableInfo for the restrictions built by derived classes.
        /// </summary>
        protected UDSaleSmallRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetUDSaleSmallTableInfo())
        {
        }

        /// <summary>
        /// This property is only an alias that returns the inherited TableInfo. The attribute's
        /// false argument makes any use a compiler warning, not an error.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.", false)]
        public ZenreTix.CRM.Data.UDSaleSmallTableInfo UDSaleSmallTableInfo
        {
            get
            {
                return TableInfo;
            }
        }

        /// <summary>
        /// Convenience overload that loads with a null handler.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<UDSaleSmallRow> ToUDSaleSmallRowAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return await ToUDSaleSmallRowAsync(null, cancellationToken);
        }

        /// <summary>
        /// Creates the row through ClassFactory with this index as the construction argument, then
        /// loads it. The handler may be null and is passed unchanged to RowLoadAsync; the token
        /// reaches only the load step, not the creation.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<UDSaleSmallRow> ToUDSaleSmallRowAsync(ITableRowLoadHandler handler,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // The factory result is cast; if it is not a UDSaleSmallRow, the cast throws
            // InvalidCastException.
            UDSaleSmallRow row = (UDSaleSmallRow) ZenreTix.Factory.ClassFactory.Create(typeof(UDSaleSmallRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        /// <summary>
        /// Convenience overload that loads with a null handler factory.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<UDSaleSmallRows> ToUDSaleSmallRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return await ToUDSaleSmallRowsAsync(null, cancellationToken);
        }

        /// <summary>
        /// Unlike the single-row path, this builds the collection directly with new, passing this
        /// index. It hands a handler factory, not a single handler, to RowsLoadAsync.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<UDSaleSmallRows> ToUDSaleSmallRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            UDSaleSmallRows rows = new UDSaleSmallRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        /// <summary>
        /// Synchronous counterparts of the async loaders, with the same construction and load
        /// steps; the implicit conversions above go through these.
        /// </summary>
        public UDSaleSmallRow ToUDSaleSmallRow()
        {
            return ToUDSaleSmallRow(null);
        }

        public UDSaleSmallRow ToUDSaleSmallRow(ITableRowLoadHandler handler)
        {
            UDSaleSmallRow row = (UDSaleSmallRow) ZenreTix.Factory.ClassFactory.Create(typeof(UDSaleSmallRow), this);
            row.RowLoad(handler);
            return row;
        }

        public UDSaleSmallRows ToUDSaleSmallRows()
        {
            return ToUDSaleSmallRows(null);
        }

        public UDSaleSmallRows ToUDSaleSmallRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            UDSaleSmallRows rows = new UDSaleSmallRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }

    /// <summary>
    /// Intermediate abstract level between the shared base and the concrete indexes; both
    /// IdxUdsalesmallId and CustomSearch derive from it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class UDSaleSmallRowIdx : UDSaleSmallRowIdxBase
    {
        protected UDSaleSmallRowIdx()
        {
        }
    }

    /// <summary>
    /// Index that selects rows whose identifier equals one given value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxUdsalesmallId : UDSaleSmallRow.UDSaleSmallRowIdx
    {
        /// <summary>
        /// Set at construction and never changed afterwards; it is used both for the restriction
        /// and for stamping a row.
        /// </summary>
        private int _udsalesmallId;
        public IdxUdsalesmallId(int udsalesmallId)
        {
            _udsalesmallId = udsalesmallId;
        }

        /// <summary>
        /// Copies the index key into the row's identifier field, so with new IdxUdsalesmallId(42)
        /// the row ends up with 42 in _currentUdsalesmallId. baseRow must be a UDSaleSmallRow, or
        /// the cast throws.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((UDSaleSmallRow)baseRow)._currentUdsalesmallId = _udsalesmallId;
        }

        /// <summary>
        /// Builds an equality test on the identifier column against the key wrapped by S.Parameter.
        /// A new Restriction object is built on every read of the property.
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return TableInfo.UdsalesmallId.Equal(ZenreTix.Data.S.Parameter(_udsalesmallId));
            }
        }
    }

    /// <summary>
    /// Static shortcut that runs the synchronous single-row load for a prepared CustomSearch; a
    /// null query throws NullReferenceException.
    /// </summary>
    public static UDSaleSmallRow GetFromCustomSearch(CustomSearch query)
    {
        return query.ToUDSaleSmallRow();
    }

    /// <summary>
    /// Sealed index whose restriction and ordering are assembled by the caller before any loading
    /// method or conversion is used.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ZenreTix.CRM.Rows.UDSaleSmallRow.UDSaleSmallRowIdx
    {
        /// <summary>
        /// Starts null and stays null until Restriction is set or RestrictionAnd or RestrictionOr
        /// is called; InnerRestriction returns it as is, null included.
        /// </summary>
        private ZenreTix.Data.SQL.Restriction _restriction;
        /// <summary>
        /// Created once in the constructor and exposed only through a getter, so this instance
        /// cannot be replaced.
        /// </summary>
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Leaves the row untouched: unlike IdxUdsalesmallId, a custom search holds no key value to
        /// copy into the row.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }

        /// <summary>
        /// InnerOrderBy and the public OrderBy return the same instance.
        /// </summary>
        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// Setting this replaces whatever RestrictionAnd or RestrictionOr has built so far; setting
        /// null clears it.
        /// </summary>
        public ZenreTix.Data.SQL.Restriction Restriction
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

        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// The first call adopts rightHandSide as the whole restriction; each later call joins it
        /// to the existing expression, which stays the left operand. Example: RestrictionAnd(a)
        /// then RestrictionAnd(b) leaves a.And(b).
        /// </summary>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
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
        /// Accumulates the same way with Or, keeping the current expression as the left operand.
        /// After RestrictionAnd(a), RestrictionAnd(b) and RestrictionOr(c), the result is
        /// a.And(b).Or(c), so the Or applies to the combined a-and-b.
        /// </summary>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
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
    }
}
