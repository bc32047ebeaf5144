/*
 * Checks a UDProjectSmallRow's cached column values, and finds and loads rows through index
 * objects. Validate hands each cached field, by reference, to a RowValidator together with the
 * matching column description. The index classes nested in the row describe a lookup.
 * IdxUdprojectSmallId matches one key value, and CustomSearch carries a restriction and ordering
 * that the caller builds. Both supply their condition through InnerRestriction, and their To...
 * methods create a row or a row collection from the index itself and then load it.
 * UDProjectSmallRecordData is a separate plain holder with one public field per column, in the
 * same order that Validate uses.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Write;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
   /// <summary>
   /// This is a generated TableRow.
   /// The row holds the information present for the individual row.
   /// The row can be used to load, save and delete the row information.
   /// </summary>
    public partial class UDProjectSmallRow : TableRowBase
    {
        /// <summary>
        /// Validate the located row
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by reference, so ValidateField can replace the cached value as
            // well as check it. The column object taken from _tableInfo tells the validator which
            // column the value belongs to. The key comes first, then the Long, String and Double
            // groups, 111 calls in all, in the same order as the fields of
            // UDProjectSmallRecordData.
            rowValidator.ValidateField(ref _currentUdprojectSmallId, _tableInfo.UdprojectSmallId);
            // The Long01 to Long60 group is 60 calls. A cached field gets checked here only if it
            // has its own call in this list.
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
            // String01 to String40, 40 calls, follow directly after the 60 Long calls.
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
            // Double01 to Double10 close the list, so the final call completes the 111 fields
            // passed through the validator, each once.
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
        /// Locate a UDProjectSmallRow from a Custom query.
        /// </summary>
        public static UDProjectSmallRow GetFromCustomSearch(CustomSearch query)
        {
            // ToUDProjectSmallRow is the synchronous counterpart that CreateSyncVersion produces
            // from ToUDProjectSmallRowAsync. This call therefore blocks while a row is built from
            // the search and loaded with no load handler.
            return query.ToUDProjectSmallRow();
        }

        /// <summary>
        /// This is the Base class generated by the CustomGenerator.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class UDProjectSmallRowIdxBase : IdxBase<UDProjectSmallTableInfo>
        {
            /// <summary>
            /// The conversion is implicit but runs a full synchronous load. An assignment such as
            /// UDProjectSmallRow r = new IdxUdprojectSmallId(5); performs the load at that point. A
            /// null index throws NullReferenceException, because the method is called on pThis.
            /// </summary>
            public static implicit operator UDProjectSmallRow(UDProjectSmallRowIdxBase pThis)
            {
                return pThis.ToUDProjectSmallRow();
            }

            /// <summary>
            /// Works like the row conversion above, but for the collection: the synchronous
            /// ToUDProjectSmallRows loads every matching record before the conversion returns.
            /// </summary>
            public static implicit operator UDProjectSmallRows(UDProjectSmallRowIdxBase pThis)
            {
                return pThis.ToUDProjectSmallRows();
            }

            /// <summary>
            /// Constructor
            /// </summary>
            protected UDProjectSmallRowIdxBase()
            :base(TablesInfo.GetUDProjectSmallTableInfo())
            {
            }


            /// <summary>
            /// The TableInfo is defined for performance reasons.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public UDProjectSmallTableInfo UDProjectSmallTableInfo
            {
                get
                {
                    // The inherited TableInfo already has this type, as the return needs no cast,
                    // so callers can switch to TableInfo with no other change.
                    return TableInfo;
                }
            }

            /// <summary>
            /// Locate a UDProjectSmallRow.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDProjectSmallRow> ToUDProjectSmallRowAsync(CancellationToken cancellationToken = default)
            {
                // Passes a null load handler to the overload below, so the row loads without a
                // handler. The cancellation token is forwarded unchanged.
                return await ToUDProjectSmallRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Locate a UDProjectSmallRow.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDProjectSmallRow> ToUDProjectSmallRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is built through ClassFactory, with this index as the only constructor
                // argument, rather than with new. The direct cast throws InvalidCastException if
                // the factory returns an object that is not a UDProjectSmallRow.
                UDProjectSmallRow row = (UDProjectSmallRow)ClassFactory.Create(typeof(UDProjectSmallRow), new object[] { this });
                // Loading happens only after construction, so the row has received the index
                // before RowLoadAsync runs. The handler, which may be null, is passed straight
                // through.
                await row.RowLoadAsync(handler, cancellationToken);
                // Here row is the object created above, so it is not null; a failed cast would
                // already have thrown.
                return row;
            }

            /// <summary>
            /// Find all UDProjectSmallRow records.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDProjectSmallRows> ToUDProjectSmallRowsAsync(CancellationToken cancellationToken = default)
            {
                // The null is cast so that the argument is typed as the
                // ITableRowLoadHandlerFactory that the collection overload takes.
                return await ToUDProjectSmallRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Find all UDProjectSmallRow records.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDProjectSmallRows> ToUDProjectSmallRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // Unlike the single-row path, the collection is created directly with new and is
                // not routed through ClassFactory. The index is handed to its constructor before
                // RowsLoadAsync runs.
                UDProjectSmallRows rows = new UDProjectSmallRows(this);
                // RowsLoadAsync fills the collection, given the optional handler factory and the
                // caller's token.
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                // The collection created above is what is returned, so the result is not null even
                // when no record matches.
                return rows;
            }
        }
        

        /// <summary>
        /// This is the Idx class generated by the CustomGenerator.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDProjectSmallRowIdx : UDProjectSmallRowIdxBase
        {
        }


        /// <summary>
        /// The IDX that identifies this UDProjectSmallRow
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxUdprojectSmallId : UDProjectSmallRowIdx
        {
            /// <summary>
            /// The key value to look up. It is set once in the constructor and read by both
            /// UpdateRow and InnerRestriction.
            /// </summary>
            private Int32 _udprojectSmallId;

            // ----------------------------------------------------
            // constructor - for searching a row in the table
            // ----------------------------------------------------
            /// <summary>
            /// Creates an IDX for UDProjectSmallRow
            /// </summary>
            public IdxUdprojectSmallId(Int32 udprojectSmallId)
            {
                // There is no range check: any Int32, including 0 or a negative value, is accepted
                // and becomes the search value.
                _udprojectSmallId = udprojectSmallId ;
            }
            
            /// <summary>
            /// Updates the cached rowdata on the table row
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // The cast throws InvalidCastException if another row type is passed in. Because
                // this class is nested in UDProjectSmallRow, it can reach the row's members
                // whatever their access level, which lets it write the cached key directly.
                UDProjectSmallRow row = (UDProjectSmallRow)baseRow;
                // Only the key field is copied onto the row; every other cached field keeps its
                // current value.
                row._currentUdprojectSmallId = _udprojectSmallId;

            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Builds the condition as UdprojectSmallId equal to a bound parameter rather
                    // than a literal in the text. For new IdxUdprojectSmallId(42), the condition
                    // compares the column with a parameter whose value is 42. A fresh Restriction
                    // is built each time the property is read.
                    return TableInfo.UdprojectSmallId.Equal(S.Parameter(_udprojectSmallId)); 
                }
            }
        }
        

        /// <summary>
        /// The CustomSearch that identifies this UDProjectSmallRow
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDProjectSmallRowIdx
        {
            /// <summary>
            /// Starts as null, meaning no restriction, until the setter or one of the Restriction
            /// helpers supplies one. InnerRestriction passes the null on as it is.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and never replaced. The OrderBy property exposes
            /// this same object, so callers add entries to it instead of assigning a new one.
            /// </summary>
            private OrderBy _orderBy;
            // -----------------------------------------------------
            // constructor - for searching a row in the table
            // -----------------------------------------------------
            /// <summary>
            /// Creates an custom search for UDProjectSmallRow
            /// </summary>
            public CustomSearch()
            {
                // Creating the ordering object here means the OrderBy property, which has no
                // setter, does not return null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates the cached rowdata on the table row
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Returns whatever the setter or the helpers built, or null if nothing was
                    // given.
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    // Returns the same instance that the public OrderBy property exposes, so
                    // entries a caller adds there are what this search supplies as its ordering.
                    return _orderBy;
                }
            }

            /// <summary>
            /// The Restriction class
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }

                set
                {
                    // Replaces the whole restriction built so far, including one assembled by
                    // RestrictionAnd or RestrictionOr. Assigning null clears it.
                    _restriction = value;
                }
            }

            /// <summary>
            /// Adds an orderby to the query
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Restricts using default AND
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The null check lets the first call seed the restriction, because there is
                // nothing yet to combine with.
                if (_restriction == null)
                {
                    // If rightHandSide is null on this first call, _restriction stays null and the
                    // next call seeds it again.
                    _restriction = rightHandSide;
                }
                else
                {
                    // Later calls wrap the existing object. RestrictionAnd(a) then
                    // RestrictionAnd(b) leaves a.And(b), and a further RestrictionAnd(c) gives
                    // a.And(b).And(c).
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Restricts using parenthesis OR
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    // As with RestrictionAnd, the first call just stores the argument, so a lone
                    // RestrictionOr(c) leaves c with no Or applied.
                    _restriction = rightHandSide;
                }
                else
                {
                    // Calls combine with whatever is already there, in the order they are made.
                    // RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) applies Or(c) to the
                    // combined a.And(b) object, not to b alone.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }


    /// <summary>
    /// This is the RecordData holder.
    /// The object is a helper to hold the information.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UDProjectSmallRecordData
    {
        /// <summary>
        /// Plain public fields with no behaviour, each starting at a fixed initial value. The field
        /// order matches Validate: the key, then Long01 to Long60, String01 to String40 and
        /// Double01 to Double10.
        /// </summary>
        public Int32 UdprojectSmallId = default(Int32);
        /// <summary>
        /// The Long fields are declared as Int32 here, so a value outside the Int32 range cannot be
        /// stored in them.
        /// </summary>
        public Int32 Long01 = default(Int32);
        public Int32 Long02 = default(Int32);
        public Int32 Long03 = default(Int32);
        public Int32 Long04 = default(Int32);
        public Int32 Long05 = default(Int32);
        public Int32 Long06 = default(Int32);
        public Int32 Long07 = default(Int32);
        public Int32 Long08 = default(Int32);
        public Int32 Long09 = default(Int32);
        public Int32 Long10 = default(Int32);
        public Int32 Long11 = default(Int32);
        public Int32 Long12 = default(Int32);
        public Int32 Long13 = default(Int32);
        public Int32 Long14 = default(Int32);
        public Int32 Long15 = default(Int32);
        public Int32 Long16 = default(Int32);
        public Int32 Long17 = default(Int32);
        public Int32 Long18 = default(Int32);
        public Int32 Long19 = default(Int32);
        public Int32 Long20 = default(Int32);
        public Int32 Long21 = default(Int32);
        public Int32 Long22 = default(Int32);
        public Int32 Long23 = default(Int32);
        public Int32 Long24 = default(Int32);
        public Int32 Long25 = default(Int32);
        public Int32 Long26 = default(Int32);
        public Int32 Long27 = default(Int32);
        public Int32 Long28 = default(Int32);
        public Int32 Long29 = default(Int32);
        public Int32 Long30 = default(Int32);
        public Int32 Long31 = default(Int32);
        public Int32 Long32 = default(Int32);
        public Int32 Long33 = default(Int32);
        public Int32 Long34 = default(Int32);
        public Int32 Long35 = default(Int32);
        public Int32 Long36 = default(Int32);
        public Int32 Long37 = default(Int32);
        public Int32 Long38 = default(Int32);
        public Int32 Long39 = default(Int32);
        public Int32 Long40 = default(Int32);
        public Int32 Long41 = default(Int32);
        public Int32 Long42 = default(Int32);
        public Int32 Long43 = default(Int32);
        public Int32 Long44 = default(Int32);
        public Int32 Long45 = default(Int32);
        public Int32 Long46 = default(Int32);
        public Int32 Long47 = default(Int32);
        public Int32 Long48 = default(Int32);
        public Int32 Long49 = default(Int32);
        public Int32 Long50 = default(Int32);
        public Int32 Long51 = default(Int32);
        public Int32 Long52 = default(Int32);
        public Int32 Long53 = default(Int32);
        public Int32 Long54 = default(Int32);
        public Int32 Long55 = default(Int32);
        public Int32 Long56 = default(Int32);
        public Int32 Long57 = default(Int32);
        public Int32 Long58 = default(Int32);
        public Int32 Long59 = default(Int32);
        public Int32 Long60 = default(Int32);
        /// <summary>
        /// Strings start as string.Empty rather than null, so a freshly created holder can be read
        /// without a null check on these fields.
        /// </summary>
        public string String01 = string.Empty;
        public string String02 = string.Empty;
        public string String03 = string.Empty;
        public string String04 = string.Empty;
        public string String05 = string.Empty;
        public string String06 = string.Empty;
        public string String07 = string.Empty;
        public string String08 = string.Empty;
        public string String09 = string.Empty;
        public string String10 = string.Empty;
        public string String11 = string.Empty;
        public string String12 = string.Empty;
        public string String13 = string.Empty;
        public string String14 = string.Empty;
        public string String15 = string.Empty;
        public string String16 = string.Empty;
        public string String17 = string.Empty;
        public string String18 = string.Empty;
        public string String19 = string.Empty;
        public string String20 = string.Empty;
        public string String21 = string.Empty;
        public string String22 = string.Empty;
        public string String23 = string.Empty;
        public string String24 = string.Empty;
        public string String25 = string.Empty;
        public string String26 = string.Empty;
        public string String27 = string.Empty;
        public string String28 = string.Empty;
        public string String29 = string.Empty;
        public string String30 = string.Empty;
        public string String31 = string.Empty;
        public string String32 = string.Empty;
        public string String33 = string.Empty;
        public string String34 = string.Empty;
        public string String35 = string.Empty;
        public string String36 = string.Empty;
        public string String37 = string.Empty;
        public string String38 = string.Empty;
        public string String39 = string.Empty;
        public string String40 = string.Empty;
        /// <summary>
        /// The Double fields start at 0.0 through default(Double).
        /// </summary>
        public Double Double01 = default(Double);
        public Double Double02 = default(Double);
        public Double Double03 = default(Double);
        public Double Double04 = default(Double);
        public Double Double05 = default(Double);
        public Double Double06 = default(Double);
        public Double Double07 = default(Double);
        public Double Double08 = default(Double);
        public Double Double09 = default(Double);
        public Double Double10 = default(Double);
    }
}
