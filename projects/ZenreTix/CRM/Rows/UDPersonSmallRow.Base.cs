/*
 * Checks every column value of a UDPersonSmall row and supplies query objects that select such
 * rows, either by primary key or by a restriction and ordering that the caller builds up. Each
 * query object takes the table's column descriptors when it is constructed, and its
 * `InnerRestriction` / `InnerOrderBy` overrides build the query from those descriptors. A query
 * object turns into results in one of three ways: an implicit conversion, a synchronous `To…`
 * method or an async `To…Async` method. A single row is created through `ClassFactory` with the
 * query object as its constructor argument and then loaded. A collection is constructed around the
 * query object and loaded as a whole. A `CustomSearch` must be fully built before it is converted,
 * because the conversion is what loads the rows.
 */
#nullable disable

using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Extensions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Class that maps a database row to a client side object.
    /// </summary>
    public partial class UDPersonSmallRow : TableRowBase
    {
        /// <summary>
        /// Each backing field is passed by `ref` together with its column descriptor, so the
        /// validator can read the value and may also replace it. There are 111 calls: 1 key, 60
        /// long, 40 string and 10 double columns, matching the fields of this class. A new column
        /// that is not added here is never checked.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentUdpersonSmallId, _tableInfo.UdpersonSmallId);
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
        /// Delegates to the search's synchronous single-row conversion with no load handler. The
        /// search's restriction and order therefore decide which row is loaded. A null query throws
        /// `NullReferenceException`, because an instance method is called on it.
        /// </summary>
        public static UDPersonSmallRow GetFromCustomSearch(UDPersonSmallRow.CustomSearch query)
        {
            var row = query.ToUDPersonSmallRow();

            return row;
        }


        #region UDPersonSmallRowIdxBase class

        /// <summary>
        /// Idx class that retrieves data from the UDPersonSmall table
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UDPersonSmallRowIdxBase : IdxBase<UDPersonSmallTableInfo>
        {
            /// <summary>
            /// Assigning a query object to a `UDPersonSmallRow` variable runs the synchronous load
            /// with no handler. Such an assignment therefore does the retrieval rather than a plain
            /// type change. A null operand throws `NullReferenceException`.
            /// </summary>
            public static implicit operator UDPersonSmallRow(UDPersonSmallRowIdxBase pThis)
            {
                return pThis.ToUDPersonSmallRow();
            }

            /// <summary>
            /// Works like the single-row conversion but builds and loads a whole collection through
            /// the synchronous path with no handler factory.
            /// </summary>
            public static implicit operator UDPersonSmallRows(UDPersonSmallRowIdxBase pThis)
            {
                return pThis.ToUDPersonSmallRows();
            }

            /// <summary>
            /// Every subclass gets the same table descriptor through this constructor. Subclasses
            /// such as `IdxUdpersonSmallId` read their column descriptors from it via the inherited
            /// `TableInfo` property.
            /// </summary>
            protected UDPersonSmallRowIdxBase()
                : base(TablesInfo.GetUDPersonSmallTableInfo())
            {
            }

            /// <summary>
            /// Returns exactly the same object as the inherited `TableInfo`, so old callers and new
            /// callers see the same descriptors.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public UDPersonSmallTableInfo UDPersonSmallTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Convenience overload that passes a null handler, so the load runs without a
            /// caller-supplied `ITableRowLoadHandler`.
            /// </summary>
            public async Task<UDPersonSmallRow> ToUDPersonSmallRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDPersonSmallRowAsync(null, cancellationToken);
            }

            public async Task<UDPersonSmallRow> ToUDPersonSmallRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is built through `ClassFactory` rather than `new`, and it receives this
                // query object as its only constructor argument. The cast assumes the factory
                // returns a `UDPersonSmallRow` or a subclass of it; any other type throws
                // `InvalidCastException` here.
                var row = (UDPersonSmallRow)ClassFactory.Create(typeof(UDPersonSmallRow), new object[] { this });
                // The row is only returned after `RowLoadAsync` completes. The cancellation token
                // is forwarded to it unchanged.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Convenience overload that passes a null handler factory to the collection load.
            /// </summary>
            public async Task<UDPersonSmallRows> ToUDPersonSmallRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDPersonSmallRowsAsync(null, cancellationToken);
            }

            public async Task<UDPersonSmallRows> ToUDPersonSmallRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // Unlike the single-row path, the collection is constructed directly rather than
                // through `ClassFactory`. It receives this query object before `RowsLoadAsync`
                // runs.
                var rows = new UDPersonSmallRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous counterpart of `ToUDPersonSmallRowAsync`, using a null handler.
            /// </summary>
            public UDPersonSmallRow ToUDPersonSmallRow()
            {
                return ToUDPersonSmallRow(null);
            }

            public UDPersonSmallRow ToUDPersonSmallRow(ITableRowLoadHandler handler)
            {
                // Same construction as the async path: the factory creates the row with this query
                // object as its argument, and the cast assumes a `UDPersonSmallRow` comes back.
                var row = (UDPersonSmallRow)ClassFactory.Create(typeof(UDPersonSmallRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Synchronous counterpart of `ToUDPersonSmallRowsAsync`, using a null handler factory.
            /// </summary>
            public UDPersonSmallRows ToUDPersonSmallRows()
            {
                return ToUDPersonSmallRows(null);
            }

            public UDPersonSmallRows ToUDPersonSmallRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // The collection is built around this query object first; `RowsLoad` then runs
                // with the given factory, which may be null.
                var rows = new UDPersonSmallRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        #endregion // UDPersonSmallRowIdxBase class

        #region UDPersonSmallRowIdx class

        /// <summary>
        /// Idx class that retrieves data from the UDPersonSmall table
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UDPersonSmallRowIdx : UDPersonSmallRowIdxBase
        {
        }

        #region IdxUdpersonSmallId class

        /// <summary>
        /// Idx class for primary key UdpersonSmallId
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxUdpersonSmallId : UDPersonSmallRowIdx
        {
            /// <summary>
            /// Set only by the constructor and never changed afterwards, so the restriction and
            /// `UpdateRow` always use the value the object was created with.
            /// </summary>
            private int _udpersonSmallId;

            public IdxUdpersonSmallId(int udpersonSmallId)
            {
                _udpersonSmallId = udpersonSmallId;
            }

            /// <summary>
            /// Copies the key this object was built with into the row's current key field. A
            /// `TableRowBase` that is not a `UDPersonSmallRow` throws `InvalidCastException` at the
            /// cast.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDPersonSmallRow row = (UDPersonSmallRow)baseRow;
                row._currentUdpersonSmallId = _udpersonSmallId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Compares the key column with a query parameter rather than embedding the
                    // value in the query text. For example, `new IdxUdpersonSmallId(42)` yields a
                    // restriction of `UdpersonSmallId` equal to a parameter holding 42.
                    return TableInfo.UdpersonSmallId.Equal(S.Parameter(_udpersonSmallId));
                }
            }
        }
        #endregion // IdxUdpersonSmallId class

        #region CustomSearch class

        /// <summary>
        /// Idx class for searching a subset of the table rows.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDPersonSmallRowIdx
        {
            /// <summary>
            /// Stays null until a restriction is assigned or combined in; the first
            /// `RestrictionAnd` or `RestrictionOr` call simply stores its argument.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and never reassigned, so it is never null. Callers
            /// change the ordering through the object returned by `OrderBy`, not by replacing it.
            /// </summary>
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Taking the order-by from `PrivateSelect` lets callers add sort terms before any
                // restriction is set.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a free-form search carries no key value to copy into a row,
            /// unlike `IdxUdpersonSmallId`.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Hands the accumulated restriction, possibly null, to the base query.
                // Restrictions set after a conversion do not affect rows that were already loaded.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The setter replaces the whole restriction, discarding anything built up with
            /// `RestrictionAnd` or `RestrictionOr`. Setting null clears it.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Read-only property; callers change the ordering through the returned object rather
            /// than by assigning a new one.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Combines in call order, with the existing restriction on the left. For example,
            /// `RestrictionAnd(a)`, then `RestrictionOr(b)`, then `RestrictionAnd(c)` gives
            /// `a.Or(b).And(c)`, so the earlier terms are grouped together. Passing null while the
            /// restriction is still empty leaves it null.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // `And` is called on the existing restriction and its result replaces the field.
                // The new term is therefore joined to everything built so far, not to the last
                // term alone.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mirrors `RestrictionAnd`: the first call only stores its argument, and each later
            /// call wraps the whole existing restriction with `Or`. Mixing both methods therefore
            /// groups terms by call order.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // The result of `Or` replaces the field, so later `And` calls apply to this
                // combined restriction as a whole.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion // CustomSearch class

        #endregion // UDPersonSmallRowIdx class
    }
}
